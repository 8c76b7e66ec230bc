/*
 * Generic playlist view model contract over a cue type T and a playlist collection type C. It
 * offers single and multiple selection of playlists and of their items, plus delete and duplicate
 * commands.
 */
using Pro.Common.Collections;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Input;

namespace ProPresenter.UI.ViewModels
{
    public interface IPlaylistVM<T, C> : INotifyPropertyChanged
        where T : ProPresenterCue
        where C : ImmutableObservableCollection<IPlaylist<T>>
    {
        C Playlists { get; }
        IPlaylist<T> SelectedPlaylist { get; set; }
        ObservableCollection<IPlaylist<T>> SelectedPlaylists { get; }
        T SelectedPlaylistItem { get; set; }
        ObservableCollection<T> SelectedPlaylistItems { get; }
        ICommand DeletePlaylistCommand { get; }
        ICommand DuplicatePlaylistCommand { get; }
    }
}
