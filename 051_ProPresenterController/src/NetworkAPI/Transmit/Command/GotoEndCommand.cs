/*
 * Transport command that jumps playback to a point a given number of seconds before the end of the
 * chosen layer's media.
 */
using ProPresenterCore.ProCore.Interop;
using static Pro.SerializationInterop.RVProtoData.NetworkAPI.Types.Action.Types;
using static Pro.SerializationInterop.RVProtoData.NetworkAPI.Types.Action.Types.API_Transport.Types;

namespace ProPresenter.Controller.NetworkAPI.Transmit.Command
{
    public class GotoEndCommand : ProPresenter.Controller.NetworkAPI.Transmit.Command.TransportCommandBase
    {
        private readonly int _secondsToEnd;

        public GotoEndCommand( ProLayerIndex layer, int secondsToEnd ) : base( layer )
        {
            _secondsToEnd = secondsToEnd;
        }

        protected override void OnTransportCommand( API_Transport protoTransport )
        {
            // Fills the GoToEnd action on the transport message that the base class has already
            // built with its layer.
            protoTransport.GoToEnd = new()
            {
                SecondsToEnd = _secondsToEnd,
            };
        }
    }
}
