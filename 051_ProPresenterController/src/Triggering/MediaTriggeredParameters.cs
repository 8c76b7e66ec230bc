using Pro.MediaServices.Video;
using Pro.UI.Progress;
using Pro.UI.Timeline;
using ProPresenterCore.ProCore.Interop;
using ProPresenter.Controller.Attributes;
using ProPresenter.Controller.Looks;
using ProPresenter.Controller.Model;
using ProPresenter.Controller.Playlists;
using ProPresenter.Controller.Serialization;
using ProPresenter.Controller.Shortcuts;
using ProPresenter.Controller.Slide.Custom;
using ProPresenter.Controller.Slide.Video;
using ProPresenter.Controller.Triggering.Actions.OutputProcessing;
using ProPresenter.Controller.Triggering.Cues;
using ProPresenter.Controller.Triggering.Cues.Processing;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Editor;
using ProPresenter.DO.Looks;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Props;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Video;
using ProPresenter.DO.Timeline;

namespace ProPresenter.Controller.Triggering
{
    /// <summary>
    /// Bundles what a media trigger needs downstream: the cue it came from, the action taken, the
    /// playback layer it targets and the resource state at trigger time. Being a record, two
    /// instances with equal members compare equal.
    /// </summary>
    public record MediaTriggeredParameters(
        MediaCue OriginalMediaCue,
        MediaAction MediaAction,
        ProLayerIndex Layer,
        ProResourceState ResourceState);
}
