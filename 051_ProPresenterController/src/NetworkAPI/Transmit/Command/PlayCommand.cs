/*
 * Transport command that sets an empty Play action on the layer chosen through
 * TransportCommandBase.
 */
using ProPresenterCore.ProCore.Interop;
using static Pro.SerializationInterop.RVProtoData.NetworkAPI.Types.Action.Types;
using static Pro.SerializationInterop.RVProtoData.NetworkAPI.Types.Action.Types.API_Transport.Types;

namespace ProPresenter.Controller.NetworkAPI.Transmit.Command
{
    public class PlayCommand : ProPresenter.Controller.NetworkAPI.Transmit.Command.TransportCommandBase
    {
        public PlayCommand( ProLayerIndex layer ) : base( layer )
        {
        }

        protected override void OnTransportCommand( API_Transport protoTransport )
        {
            // Play carries no fields; the empty instance is only needed to mark this action as
            // chosen.
            protoTransport.Play = new();
        }
    }
}
