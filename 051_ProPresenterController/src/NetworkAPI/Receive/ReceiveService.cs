/*
 * Bridges the core's network callback to a .NET event. Each message is logged and raised on the UI
 * dispatcher, so subscribers run there rather than on the caller's thread.
 */
using Pro.Common.Dispatcher;
using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.Controller.NetworkAPI.Receive
{
    public class ReceiveService : ProPresenter.Controller.NetworkAPI.Receive.IReceiveService
    {
        private readonly IUiDispatcher _dispatcher;
        public event Action<Pro.SerializationInterop.RVProtoData.NetworkAPI>? CommandReceived;

        public ReceiveService( IProCoreInstance procore, IUiDispatcher dispatcher )
        {
            _dispatcher = dispatcher;
            // Plain assignment, so it replaces any callback set earlier on this core instance.
            procore.NetworkAPICallback = OnCommandReceived;
        }

        private void OnCommandReceived( Pro.SerializationInterop.RVProtoData.NetworkAPI protoNetworkAPI )
        {
            // The callback returns without waiting; logging and the event run later on the
            // dispatcher.
            _dispatcher.InvokeAsync( () =>
            {
                Pro.Common.Logging.Log.Info( "Command Received - {0}", protoNetworkAPI );
                CommandReceived?.Invoke( protoNetworkAPI );
            } );
        }
    }
}
