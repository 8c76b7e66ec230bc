/*
 * Transport command that skips forward by a number of seconds on the layer chosen through
 * TransportCommandBase.
 */
using ProPresenterCore.ProCore.Interop;
using static Pro.SerializationInterop.RVProtoData.NetworkAPI.Types.Action.Types;
using static Pro.SerializationInterop.RVProtoData.NetworkAPI.Types.Action.Types.API_Transport.Types;

namespace ProPresenter.Controller.NetworkAPI.Transmit.Command
{
    public class SkipForwardCommand : ProPresenter.Controller.NetworkAPI.Transmit.Command.TransportCommandBase
    {
        private readonly int _seconds;

        public SkipForwardCommand( ProLayerIndex layer, int seconds ) : base( layer )
        {
            _seconds = seconds;
        }

        protected override void OnTransportCommand( API_Transport protoTransport )
        {
            // Fills SkipForward on the message the base class has already built; the seconds are
            // passed through without range checks.
            protoTransport.SkipForward = new()
            {
                Seconds = _seconds,
            };
        }
    }
}
