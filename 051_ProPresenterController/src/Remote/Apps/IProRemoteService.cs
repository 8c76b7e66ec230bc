/*
 * Actions available to a remote app: setting the active playlist, playlist item and library, and
 * triggering a background or a slide.
 */
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Playlists;
using ProPresenter.Controller.Triggering;

namespace ProPresenter.Controller.Remote.Apps;

public interface IProRemoteService
{
    void SetActivePlaylist(Playlist<ProPresenterCue> playlist);
    void SetActivePlaylistItem(ProPresenterCue item);
    /// <summary>
    /// The cueLocation argument defaults to the media bin, as it does in
    /// ITriggering.TriggerBackground.
    /// </summary>
    void TriggerBackground(MediaCue mediaCue, Playlist<ProPresenterCue> playlist, CueLocation cueLocation = CueLocation.MediaBin);
    void SetActiveLibrary(ILibrary library);
    void TriggerSlide(ArrangedCue slide);
}
