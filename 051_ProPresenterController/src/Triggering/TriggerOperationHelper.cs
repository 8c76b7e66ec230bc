/*
 * Finds a trigger's MediaAction that matches a predicate: graphic-layer media, audio on a given
 * layer, or an action with playback markers. For an operation, GetMediaAction tries sources in a
 * fixed order and returns the first match. It checks the original media cue when CueInfo is a
 * media cue info of ProPresenterCue or MediaCue, then the actions of the current slide's source
 * for a SlideCueInfo, then the actions of every attached macro. A null operation or macro yields
 * null.
 */
using System.Linq;
using Pro.Common.Collections;
using Pro.DO.Triggering;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Media;
using ProPresenter.DO.Macros;
using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.Controller.Triggering;

public static class TriggerOperationHelper
{
    public static MediaAction GetGraphicMediaAction(this ITriggerOperation op)
        => op.GetMediaAction(static m => m.IsGraphicLayerMedia);

    public static MediaAction GetGraphicMediaAction(this ProPresenterMacro macro) => macro?.Actions
        .OfType<MediaAction>()
        .FirstOrDefault(IsGraphicLayerMedia);

    public static MediaAction GetAudioMediaAction(this ITriggerOperation op, ProLayerIndex layer)
        => op.GetMediaAction(m => PlaysAudioOn(m, layer));

    public static MediaAction GetAudioMediaAction(this ProPresenterMacro macro, ProLayerIndex layer) => macro?.Actions
        .OfType<MediaAction>()
        .FirstOrDefault(m => PlaysAudioOn(m, layer));

    /// <summary>
    /// The only test is that markers exist, so the first action with a non-null collection wins
    /// even if that collection is empty.
    /// </summary>
    public static PlaybackMarkerCollection GetPlaybackMarkers(this ITriggerOperation op)
        => op.GetMediaAction(static m => m?.PlaybackMarkers is not null)?.PlaybackMarkers;

    /// <summary>
    /// Only the two media cue info forms produce a cue; slide, prop and any other CueInfo give
    /// null.
    /// </summary>
    public static MediaCue GetOriginalMediaCue(this ITriggerOperation op)
    {
        if (op is null)
            return null;

        // Try 1: Direct media CueInfo
        if (op.CueInfo is MediaCueInfo<ProPresenterCue> generalCueInfo)
            return generalCueInfo?.OriginalMedia;

        // MediaCueInfo<ProPresenterCue> and MediaCueInfo<MediaCue> are distinct closed generic
        // types, so each needs its own pattern check.
        if (op.CueInfo is MediaCueInfo<MediaCue> mediaCueInfo)
            return mediaCueInfo?.OriginalMedia;

        return null;
    }

    static bool IsGraphicLayerMedia(MediaAction action)
    {
        return action?.IsGraphicLayerMedia ?? false;
    }

    /// <summary>
    /// Maps the audio media's type to a layer index before comparing. A missing action or audio
    /// media lifts to null, so the test is false for any non-null layer.
    /// </summary>
    static bool PlaysAudioOn(MediaAction action, ProLayerIndex layer)
        => action?.AudioMedia?.AudioType.ToProLayerIndex() == layer;

    static MediaAction FirstOf(MediaCue cue, System.Func<MediaAction, bool> predicate) => cue?.Actions
        .OfType<MediaAction>()
        .FirstOrDefault(predicate);

    /// <summary>
    /// Each source is tried only if the one before it found nothing, so a cue's own action always
    /// wins over a macro's action.
    /// </summary>
    static MediaAction GetMediaAction(this ITriggerOperation op, System.Func<MediaAction, bool> predicate)
    {
        if (op is null)
            return null;

        // Try 1: Direct media cue (general or typed)
        if (op.CueInfo is MediaCueInfo<ProPresenterCue> generalCueInfo)
        {
            var media = FirstOf(generalCueInfo.OriginalMedia, predicate);
            if (media is not null)
                return media;
        }

        if (op.CueInfo is MediaCueInfo<MediaCue> mediaCueInfo)
        {
            var media = FirstOf(mediaCueInfo.OriginalMedia, predicate);
            if (media is not null)
                return media;
        }

        // Try 2: Slide cue's slide
        if (op.CueInfo is SlideCueInfo slideCueInfo)
        {
            // A slide cue with no current slide or source falls through to the macro search.
            var media = slideCueInfo?.OriginalCurrentSlide?.Source?.Actions
                .OfType<MediaAction>()
                .FirstOrDefault(predicate);
            if (media is not null)
                return media;
        }

        // Try 3: Actions of the attached macros
        var action = op.MacroInfos
            .SelectMany(m => m.OriginalMacro?.Actions ?? Enumerable.Empty<IAction>())
            .NonNull()
            .OfType<MediaAction>()
            .FirstOrDefault(predicate);
        if (action is not null)
            return action;

        // Layer 4: nothing found
        return null;
    }
}
