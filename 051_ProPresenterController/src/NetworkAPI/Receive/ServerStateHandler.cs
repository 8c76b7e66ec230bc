/*
 * Keeps one ServerState object for its whole lifetime and updates it in place from each incoming
 * server-state message.
 */
using Pro.Common.Components;

namespace ProPresenter.Controller.NetworkAPI.Receive
{
    public class ServerStateHandler : NotifyPropertyChangedBase, IServerStateHandler
    {
        public ServerState State { get; } = new();
        public void Handle( Pro.SerializationInterop.RVProtoData.ProLink.Types.HandlerIn.Types.ServerState serverState )
        {
            State.Deserialize( serverState );
        }
    }
}
