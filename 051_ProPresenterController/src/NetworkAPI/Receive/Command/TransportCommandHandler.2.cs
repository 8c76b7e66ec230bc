/*
 * Carries out transport commands from the network API on one playback layer. Handle reads which
 * action is set in the command's transport part and routes it to play, pause, skip backward, skip
 * forward or go to end. Each action first maps the wire layer to a core layer index. The skip and
 * go-to-end actions also read that layer's elapsed and remaining time from the transport status,
 * which is taken from the triggering object once at construction. They then seek to an absolute
 * time in whole seconds.
 */
using Pro.SerializationInterop.RVProtoData.NetworkAPI.Types;
using ProPresenter.Controller.Triggering;

namespace ProPresenter.Controller.NetworkAPI.Receive.Command
{
    public class TransportCommandHandler : CommandHandlerBase
    {
        private readonly ITransportStatus _transportStatus;

        public TransportCommandHandler(ITriggering triggering) : base(triggering)
        {
            _transportStatus = triggering.TransportStatus;
        }

        public override void Handle(Action command)
        {
            var transport = command.Transport;

            // If no action is set, or the case is one not listed here, nothing matches and the
            // command is ignored.
            switch (transport.TransportActionCase)
            {
                case Action.Types.API_Transport.TransportActionOneofCase.Play:
                    Play(transport.Layer);
                    break;
                case Action.Types.API_Transport.TransportActionOneofCase.Pause:
                    Pause(transport.Layer);
                    break;
                case Action.Types.API_Transport.TransportActionOneofCase.SkipBackward:
                    SkipBackward(transport.Layer, transport.SkipBackward.Seconds);
                    break;
                case Action.Types.API_Transport.TransportActionOneofCase.SkipForward:
                    SkipForward(transport.Layer, transport.SkipForward.Seconds);
                    break;
                case Action.Types.API_Transport.TransportActionOneofCase.GoToEnd:
                    GoToEnd(transport.Layer, transport.GoToEnd.SecondsToEnd);
                    break;
            }
        }

        private void Play(Action.Types.API_Transport.Types.TransportLayer layer)
        {
            Triggering.Play(ToProLayerIndex(layer));
        }

        private void Pause(Action.Types.API_Transport.Types.TransportLayer layer)
        {
            Triggering.Pause(ToProLayerIndex(layer));
        }

        private void SkipBackward(Action.Types.API_Transport.Types.TransportLayer layer, int seconds)
        {
            var proLayer = ToProLayerIndex(layer);
            // A null status leaves no position to start from, so the skip is dropped without any
            // error.
            var status = _transportStatus.GetStatus(proLayer);
            if (status != null)
            {
                // Any fraction of the elapsed time is dropped before the subtraction. For example,
                // 42.7 elapsed and a 10-second skip seek to 32.
                Triggering.SkipToTime(proLayer, (int)status.Elapsed - seconds);
            }
        }

        private void SkipForward(Action.Types.API_Transport.Types.TransportLayer layer, int seconds)
        {
            var proLayer = ToProLayerIndex(layer);
            var status = _transportStatus.GetStatus(proLayer);
            if (status != null)
            {
                // The same truncation applies here. For example, 42.7 elapsed and a 5-second skip
                // seek to 47.
                Triggering.SkipToTime(proLayer, (int)status.Elapsed + seconds);
            }
        }

        private void GoToEnd(Action.Types.API_Transport.Types.TransportLayer layer, int secondsToEnd)
        {
            var proLayer = ToProLayerIndex(layer);
            var status = _transportStatus.GetStatus(proLayer);
            if (status != null)
            {
                // The full length is rebuilt from elapsed plus remaining. For example, 30 + 90
                // gives 120, and a secondsToEnd of 15 then seeks to 105.
                var duration = status.Elapsed + status.Remaining;
                Triggering.SkipToTime(proLayer, (int)duration - secondsToEnd);
            }
        }

        private ProPresenterCore.ProCore.Interop.ProLayerIndex ToProLayerIndex(Action.Types.API_Transport.Types.TransportLayer layer)
        {
            // Any layer other than program, media or audio maps to the Unknown index rather than
            // throwing.
            return layer switch
            {
                Action.Types.API_Transport.Types.TransportLayer.ProLayerProgram => ProPresenterCore.ProCore.Interop.ProLayerIndex.ProLayerIndex_Program,
                Action.Types.API_Transport.Types.TransportLayer.ProLayerMedia => ProPresenterCore.ProCore.Interop.ProLayerIndex.ProLayerIndex_Media,
                Action.Types.API_Transport.Types.TransportLayer.ProLayerAudio => ProPresenterCore.ProCore.Interop.ProLayerIndex.ProLayerIndex_Audio,
                _ => ProPresenterCore.ProCore.Interop.ProLayerIndex.ProLayerIndex_Unknown
            };
        }
    }
}
