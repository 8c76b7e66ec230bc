/*
 * Immutable set of playlist options carried by import requests and copied from a bundle request
 * onto each child request; all values are fixed at construction, and InsertIndex defaults to -1.
 */
namespace ProPresenter.DO.Import.Requests;

using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;

public class PlaylistImportData
{
    public PlaylistLocation PlaylistLocation { get; }

    public bool OverWritePlaylist { get; }

    public IPlaylist<ProPresenterCue>? TargetPlaylist { get; }

    public int InsertIndex { get; }

    public PlaylistImportData(PlaylistLocation playlistLocation, bool overWritePlaylist = false, IPlaylist<ProPresenterCue>? targetPlaylist = null, int insertIndex = -1)
    {
        PlaylistLocation = playlistLocation;
        OverWritePlaylist = overWritePlaylist;
        TargetPlaylist = targetPlaylist;
        InsertIndex = insertIndex;
    }
}
