/*
 * Void calls that report media analytics events: bootstrap outcome, connection state, per-request
 * errors and the dimensions of added media.
 */
using Pro.CoreApplication.Media.CoreInteraction;

namespace Pro.CoreApplication.Media
{
    public interface IMediaAnalyticsSender
    {
        void BootstrapComplete(Exception? exception);
        void ConnectionStateChanged(ConnectionStatus status);
        void RequestError(string uuid, string error);
        void MediaAdded(uint width, uint height);
    }
}
