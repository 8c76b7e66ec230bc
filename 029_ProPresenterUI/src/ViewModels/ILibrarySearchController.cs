using System.ComponentModel;
using System.Windows.Input;

namespace ProPresenter.UI.ViewModels
{
    /// <summary> A controller for managing the library search and the various actions
    /// that might be performed on playlists in the library directly from library search.
    /// </summary>
    public interface ILibrarySearchController : INotifyPropertyChanged
    {
        /// <summary>
        /// Open the command specified by the command parameter, which must
        /// be of type Playlist.
        /// 
        /// This is an artifact of the command flow but can always be
        /// hooked up as <see cref="LibrarySearch.OpenItemCommand"/>.
        /// </summary>
        /// Open the selected playlist.
        ICommand OpenItemCommand { get; }

        /// <summary>
        /// Add the currently selected playlist to the library.
        /// </summary>
        ICommand AddToPlaylistCommand { get; }
    }
}
