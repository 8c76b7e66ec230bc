/*
 * Transport command that sets an empty Pause action on the layer chosen through
 * TransportCommandBase.
 */
using ProPresenterCore.ProCore.Interop;
using static Pro.SerializationInterop.RVProtoData.NetworkAPI.Types.Action.Types;
using static Pro.SerializationInterop.RVProtoData.NetworkAPI.Types.Action.Types.API_Transport.Types;

namespace ProPresenter.Controller.NetworkAPI.Transmit.Command
{
    public class PauseCommand : ProPresenter.Controller.NetworkAPI.Transmit.Command.TransportCommandBase
    {
        public PauseCommand( ProLayerIndex layer ) : base( layer )
        {
        }

        protected override void OnTransportCommand( API_Transport protoTransport )
        {
            // Pause carries no fields; setting an empty instance selects this action in the
            // transport oneof.
            protoTransport.Pause = new();
        }
    }
}
