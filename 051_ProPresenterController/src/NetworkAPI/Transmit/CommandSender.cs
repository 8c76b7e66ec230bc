/*
 * Thin adapter that forwards outgoing network messages, link actions and network configuration to
 * the core instance. It also installs the callback the core uses for link requests.
 */
using ProPresenter.Controller.NetworkAPI;
using ProPresenterCore.ProCore.Interop;
using static Pro.SerializationInterop.RVProtoData.NetworkAPI.Types.Action.Types.API_Transport.Types;

namespace ProPresenter.Controller.NetworkAPI.Transmit
{
    public class CommandSender : ProPresenter.Controller.NetworkAPI.Transmit.ICommandSender
    {
        private readonly IProCoreInstance _procore;

        public CommandSender( IProCoreInstance procore )
        {
            _procore = procore;
        }

        public void SendCommand( Pro.SerializationInterop.RVProtoData.NetworkAPI command )
        {
            _procore.SendNetworkAPICommand( command );
        }

        public void SendCommand( Pro.SerializationInterop.RVProtoData.ProLink.Types.ClientAction action )
        {
            _procore.SendLinkAction( action );
        }

        public void SendConfiguration( Pro.SerializationInterop.RVProtoData.ProApiNetworkConfiguration config )
        {
            // Wraps the configuration in a configuration message, the same message type
            // SendReconnect uses.
            _procore.NetSendConfigurationMessage( new()
            {
                Configuration = config
            } );
        }

        public void SendReconnect()
        {
            // Sends an empty RestartNetwork in the configuration message instead of a
            // configuration, which asks the core to restart networking.
            _procore.NetSendConfigurationMessage( new()
            {
                RestartNetwork = new()
            } ); 
        }

        public void SetLinkCallback(Func<Pro.SerializationInterop.RVProtoData.ProLink.Types.HandlerIn, Pro.SerializationInterop.RVProtoData.ProApiOut> onLinkCallback)
        {
            // Assignment replaces any earlier link callback, so only one is active at a time.
            _procore.LinkCallback = onLinkCallback;
        }
    }
}
