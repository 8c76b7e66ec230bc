/*
 * Exposes library search commands to open a found item or add it to a playlist.
 */
using System.ComponentModel;

namespace ProPresenter.UI.ViewModels.QuickSearch
{
    public interface ILibrarySearchController : INotifyPropertyChanged
    {
        System.Windows.Input.ICommand OpenItemCommand { get; }

        System.Windows.Input.ICommand AddToPlaylistCommand { get; }

    }
}
