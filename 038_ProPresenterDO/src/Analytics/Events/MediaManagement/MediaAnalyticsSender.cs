/*
 * Adapts media management callbacks into the matching analytics events, doing a little formatting
 * on the way.
 */
using Pro.CoreApplication.Media;
using Pro.CoreApplication.Media.CoreInteraction;

namespace ProPresenter.DO.Analytics.Events.MediaManagement;

public class MediaAnalyticsSender : IMediaAnalyticsSender
{
    public void BootstrapComplete(Exception? exception)
    {
        // A failure is reduced to its type name and message, e.g. "TimeoutException: timed out";
        // success sends null.
        BootstrappingCompleteEvent.Publish(exception != null ? $"{exception.GetType().Name}: {exception.Message}" : null);
    }

    public void ConnectionStateChanged(ConnectionStatus status)
    {
        // Unresponsive gets its own event; every other status becomes a connected/not-connected
        // flag.
        if (status == ConnectionStatus.Unresponsive)
        {
            UnresponsiveEvent.Publish();
        }
        else
        {
            ConnectionStateChangedEvent.Publish(status == ConnectionStatus.Connected);
        }
    }

    public void MediaAdded(uint width, uint height)
    {
        AddedMediaReferenceEvent.Publish(width, height);
    }

    public void RequestError(string uuid, string error)
    {
        // Joined as "uuid - error".
        MessageFailureEvent.Publish($"{uuid} - {error}");
    }
}
