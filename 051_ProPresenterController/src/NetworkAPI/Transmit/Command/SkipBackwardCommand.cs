/*
 * Transport command that skips backward by a number of seconds on the layer chosen through
 * TransportCommandBase.
 */
using ProPresenterCore.ProCore.Interop;
using static Pro.SerializationInterop.RVProtoData.NetworkAPI.Types.Action.Types;
using static Pro.SerializationInterop.RVProtoData.NetworkAPI.Types.Action.Types.API_Transport.Types;

namespace ProPresenter.Controller.NetworkAPI.Transmit.Command
{
    public class SkipBackwardCommand : ProPresenter.Controller.NetworkAPI.Transmit.Command.TransportCommandBase
    {
        private readonly int _seconds;

        public SkipBackwardCommand( ProLayerIndex layer, int seconds ) : base( layer )
        {
            _seconds = seconds;
        }

        protected override void OnTransportCommand( API_Transport protoTransport )
        {
            // Fills SkipBackward on the message the base class has already built; the seconds are
            // passed through without range checks.
            protoTransport.SkipBackward = new()
            {
                Seconds = _seconds,
            };
        }
    }
}
