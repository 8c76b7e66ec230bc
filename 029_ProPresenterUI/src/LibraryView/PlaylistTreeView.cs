using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;
using ProPresenter.UI.Playlist;

namespace ProPresenter.UI.LibraryView;

/// <summary>
/// The library's playlist tree (LibraryView): the folders and playlists of the library's playlist collection.
/// </summary>
public class PlaylistTreeView : PlaylistTreeViewBase<ProPresenterCue, LibraryPlaylistCollection>
{
}
