/*
 * Contract for creating a library-and-playlist selector from an ILibraryVM and a flag for showing
 * the playlist selector.
 */
using ProPresenter.UI.LibraryView;
using ProPresenter.UI.ViewModels.Library;

namespace ProPresenter.ViewModels.Library;

public interface ILibraryAndPlaylistSelectorFactory {
    ILibraryAndPlaylistSelector Create(ILibraryVM libraryVM, bool showPlaylistSelector);
}
