/*
 * Where a triggered cue came from, such as a presentation, a bin, props or a click.
 */
namespace ProPresenter.Controller.Triggering;

public enum CueLocation
{
    Presentation,
    MediaBin,
    AudioBin,
    Props,
    PlaylistLibrary,
    Clicked,
}
