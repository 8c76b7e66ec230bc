/*
 * Contract that updates remote-app state: setting the active playlist, playlist item and library,
 * and triggering backgrounds and arranged slides.
 */
using ProPresenter.Controller.Triggering;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Playlists;

namespace ProPresenter.Controller.Remote.Apps;

public interface IProRemoteService
{
    void SetActivePlaylist(Playlist<ProPresenterCue> playlist);
    void SetActivePlaylistItem(ProPresenterCue item);
    /// <summary>
    /// If no location is passed, the background is treated as coming from the media bin.
    /// </summary>
    void TriggerBackground(MediaCue mediaCue, Playlist<ProPresenterCue> playlist, CueLocation cueLocation = CueLocation.MediaBin);
    void SetActiveLibrary(ILibrary library);
    void TriggerSlide(ArrangedCue slide);
}
