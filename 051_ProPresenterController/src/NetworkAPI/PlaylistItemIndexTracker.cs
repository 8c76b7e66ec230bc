/*
 * Keeps a current item index within a playlist and moves it to the next or previous visible item.
 * Update sets the index from an item's position. Each step call first checks whether the playlist
 * is the one it already holds. If it is not, it switches to that playlist and returns 0 without
 * stepping.
 */
using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;
using ProPresenter.Controller.NetworkAPI;

namespace ProPresenter.Controller.NetworkAPI;

public class PlaylistItemIndexTracker
{
    int _index;
    Playlist<ProPresenterCue>? _playlist;

    public void Update(ProPresenterCue item, Playlist<ProPresenterCue> playlist)
    {
        _index = playlist.IndexOf(item);
        _playlist = playlist;
    }

    public int NextVisibleIndex(Playlist<ProPresenterCue> playlist)
    {
        if (IsSamePlaylist(playlist))
        {
            _index = LibraryPlaylistHandler.GetProximalVisiblePlaylistItemIndex(_index, playlist, 1);
        }
        return _index;
    }

    public int PreviousVisibleIndex(Playlist<ProPresenterCue> playlist)
    {
        if (IsSamePlaylist(playlist))
        {
            _index = LibraryPlaylistHandler.GetProximalVisiblePlaylistItemIndex(_index, playlist, -1);
        }
        return _index;
    }

    bool IsSamePlaylist(Playlist<ProPresenterCue> playlist)
    {
        if (playlist != _playlist)
        {
            // Because of this reset, the first step on a new playlist returns 0, and stepping
            // starts only on the call after that.
            _index = 0;
            _playlist = playlist;
            return false;
        }
        return true;
    }
}
