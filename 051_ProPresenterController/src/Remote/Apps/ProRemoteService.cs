/*
 * Adapts remote requests to the core manager's active playlist, item and library state, and to a
 * triggering service created for the ProRemote source. Selection calls change manager state, while
 * trigger calls are forwarded to that triggering service.
 */
using ProPresenter.Controller.Triggering;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Playlists;

namespace ProPresenter.Controller.Remote.Apps;

internal class ProRemoteService : IProRemoteService
{
    private readonly ICoreManager _manager;
    private readonly ITriggering _service;

    public ProRemoteService(ICoreManager manager, ITriggeringFactory triggeringFactory)
    {
        _manager = manager;
        // The source is fixed here, so every trigger sent through this instance is attributed to
        // ProRemote.
        _service = triggeringFactory.Create(TriggerSource.ProRemote);
    }

    public void SetActivePlaylist(Playlist<ProPresenterCue> playlist)
    {
        _manager.ActiveLibraryPlaylist = playlist;
    }

    public void SetActivePlaylistItem(ProPresenterCue item)
    {
        // The assignment is skipped only when the current active item is a group cue that equals
        // the new item; any other case replaces it.
        if (_manager.ActivePlaylistItem is null ||
            _manager.ActivePlaylistItem.Type != CueType.Group ||
            _manager.ActivePlaylistItem != item)
        {
            _manager.ActivePlaylistItem = item;
        }
    }

    public void TriggerBackground(MediaCue mediaCue,
                                  Playlist<ProPresenterCue> playlist,
                                  CueLocation cueLocation = CueLocation.MediaBin)
    {
        _service.TriggerBackground(mediaCue, playlist, cueLocation);
    }

    public void SetActiveLibrary(ILibrary library)
    {
        _manager.ActiveLibrary = library;
    }

    public void TriggerSlide(ArrangedCue slide)
    {
        _service.TriggerSlide(slide, null);
    }
}
