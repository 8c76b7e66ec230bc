/*
 * Places a cue can be triggered from, such as a presentation, the media or audio bin, props or the
 * playlist library.
 */
namespace ProPresenter.Controller.Triggering;

public enum CueLocation
{
    Presentation,
    MediaBin,
    AudioBin,
    Props,
    PlaylistLibrary
}
