/*
 * Handle reads which transport action the message carries and maps its API layer to a native layer
 * index. Play and pause go straight to triggering. Skip backward, skip forward and go-to-end first
 * read the layer's current elapsed and remaining time from the transport status. They turn that
 * into an absolute target time for SkipToTime. Empty actions and status requests do nothing here.
 */
using Pro.Common.Logging;
using static Pro.SerializationInterop.RVProtoData.NetworkAPI.Types;
using ProPresenter.Controller.Triggering;
using ActionTypes = Pro.SerializationInterop.RVProtoData.NetworkAPI.Types.Action;

namespace ProPresenter.Controller.NetworkAPI.Receive.Command;

/// <summary>
/// Translates network API transport actions into triggering calls on the media, slide, countdown or
/// timer layer.
/// </summary>
public class TransportCommandHandler : CommandHandlerBase
{
    /// <summary>
    /// Taken from the triggering object once, at construction. Only the relative seek methods use
    /// it, to find the layer's current position.
    /// </summary>
    private readonly ITransportStatus _transportStatus;

    public TransportCommandHandler(ITriggering triggering) : base(triggering)
    {
        _transportStatus = triggering.TransportStatus;
    }

    public override void Handle(ActionTypes command)
    {
        var cmd = command.Transport;
        switch (cmd.TransportActionCase)
        {
            // An empty action and a status request are both accepted and ignored, without any
            // reply from this handler.
            case ActionTypes.Types.API_Transport.TransportActionOneofCase.None:
                break;
            case ActionTypes.Types.API_Transport.TransportActionOneofCase.TransportGetStatus:
                break;
            // Play and Pause are what this program's own transmit side sends.
            case ActionTypes.Types.API_Transport.TransportActionOneofCase.TransportPlay:
            case ActionTypes.Types.API_Transport.TransportActionOneofCase.Play:
                Play(cmd.Layer);
                break;
            case ActionTypes.Types.API_Transport.TransportActionOneofCase.TransportPause:
            case ActionTypes.Types.API_Transport.TransportActionOneofCase.Pause:
                Pause(cmd.Layer);
                break;
            case ActionTypes.Types.API_Transport.TransportActionOneofCase.SkipBackward:
                SkipBackward(cmd.Layer, cmd.SkipBackward.Seconds);
                break;
            case ActionTypes.Types.API_Transport.TransportActionOneofCase.SkipForward:
                SkipForward(cmd.Layer, cmd.SkipForward.Seconds);
                break;
            case ActionTypes.Types.API_Transport.TransportActionOneofCase.GoToEnd:
                GoToEnd(cmd.Layer, cmd.GoToEnd.SecondsToEnd);
                break;
        }
    }

    private void Play(ActionTypes.Types.API_Transport.Types.TransportLayer layer)
    {
        Triggering.Play(ToProLayerIndex(layer));
    }

    private void Pause(ActionTypes.Types.API_Transport.Types.TransportLayer layer)
    {
        Triggering.Pause(ToProLayerIndex(layer));
    }

    private void SkipBackward(ActionTypes.Types.API_Transport.Types.TransportLayer layer, int seconds)
    {
        var proLayer = ToProLayerIndex(layer);
        var status = _transportStatus.GetStatus(proLayer);
        // With no status for the layer there is no position to seek from, so the request is
        // dropped without any log or error.
        if (status == null)
            return;
        // The elapsed time is converted to int before the offset is subtracted. For example, 12
        // seconds elapsed with a 5 second skip gives a target of 7.
        Triggering.SkipToTime(proLayer, (int)status.Elapsed - seconds);
    }

    private void SkipForward(ActionTypes.Types.API_Transport.Types.TransportLayer layer, int seconds)
    {
        var proLayer = ToProLayerIndex(layer);
        var status = _transportStatus.GetStatus(proLayer);
        if (status == null)
            return;
        // The same calculation as skip backward, but the seconds are added: 12 elapsed plus 5
        // gives 17.
        Triggering.SkipToTime(proLayer, (int)status.Elapsed + seconds);
    }

    private void GoToEnd(ActionTypes.Types.API_Transport.Types.TransportLayer layer, int secondsToEnd)
    {
        var proLayer = ToProLayerIndex(layer);
        var status = _transportStatus.GetStatus(proLayer);
        if (status == null)
            return;
        // Elapsed plus remaining gives the item's full length. For example, 40 plus 20 is 60, and
        // with 5 seconds to end the target is 55.
        var total = status.Elapsed + status.Remaining;
        Triggering.SkipToTime(proLayer, (int)total - secondsToEnd);
    }

    private ProPresenterCore.ProCore.Interop.ProLayerIndex ToProLayerIndex(
        ActionTypes.Types.API_Transport.Types.TransportLayer layer)
    {
        // Media and Video both map to the presentation background layer. Any other unmatched value
        // becomes index -1, which is passed on unchanged.
        return layer switch
        {
            ActionTypes.Types.API_Transport.Types.TransportLayer.Media or ActionTypes.Types.API_Transport.Types.TransportLayer.Video =>
                ProPresenterCore.ProCore.Interop.ProLayerIndex.PresentationBackground,
            ActionTypes.Types.API_Transport.Types.TransportLayer.Slide =>
                ProPresenterCore.ProCore.Interop.ProLayerIndex.PresentationForeground,
            ActionTypes.Types.API_Transport.Types.TransportLayer.Presentation =>
                ProPresenterCore.ProCore.Interop.ProLayerIndex.Presentation,
            ActionTypes.Types.API_Transport.Types.TransportLayer.Countdown =>
                ProPresenterCore.ProCore.Interop.ProLayerIndex.Countdown,
            ActionTypes.Types.API_Transport.Types.TransportLayer.Timer =>
                ProPresenterCore.ProCore.Interop.ProLayerIndex.Timer,
            _ => (ProPresenterCore.ProCore.Interop.ProLayerIndex)(-1)
        };
    }
}
