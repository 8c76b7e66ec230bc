/*
 * Groups a media cue, its MediaAction, a layer index and a resource state into one immutable
 * positional record with value-based equality.
 */
using ProPresenterCore.ProCore.Interop;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Looks;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Props;
using ProPresenter.DO.Slide.Custom;

namespace ProPresenter.Controller.Triggering
{
    public record MediaTriggeredParameters(
        MediaCue OriginalMediaCue,
        MediaAction MediaAction,
        ProLayerIndex Layer,
        ProResourceState ResourceState);
}
