/*
 * Builds a LibraryAndPlaylistSelector whose DataContext is the given ILibraryVM and whose
 * ShowPlaylist is the caller's flag.
 */
using ProPresenter.UI.ViewModels.Library;
using ProPresenter.ViewModels.Library;

namespace ProPresenter.UI.LibraryView;

public class LibraryAndPlaylistSelectorFactory : ILibraryAndPlaylistSelectorFactory {
    /// <summary>
    /// Each call returns a new selector, and nothing is cached.
    /// </summary>
    public ILibraryAndPlaylistSelector Create( ILibraryVM libraryVM, bool showPlaylistSelector) => new LibraryAndPlaylistSelector { 
        DataContext = libraryVM,
        ShowPlaylist = showPlaylistSelector
    };
}
