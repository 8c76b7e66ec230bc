/*
 * Generic contract for a playlist list view. It is parameterised by cue type T, which must derive
 * from ProPresenterCue, and by collection type C, which must derive from
 * ImmutableObservableCollection of IPlaylist<T>.
 */
using Pro.Common.Collections;
using Pro.Media.Extension;
using ProPresenter.DO;
using ProPresenter.DO.Analytics;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Playlists.Selection;
using ProPresenter.DO.VisualFormats;
using ProPresenter.UI.Controller.Selection;
using ProPresenter.UI.ViewModels.VisualFormats;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;

namespace ProPresenter.UI.ViewModels
{
    public interface IPlaylistVM<T, C> : INotifyPropertyChanged where T : ProPresenterCue where C : ImmutableObservableCollection<IPlaylist<T>>
    {
        /// <summary>
        /// Typed as C rather than the base collection, so each implementer can expose its concrete
        /// collection type.
        /// </summary>
        C Playlists { get; }

        IPlaylist<T> SelectedPlaylist { get; set; }
        ObservableCollection<IPlaylist<T>> SelectedPlaylists { get; }

        /// <summary>
        /// Annotated nullable, unlike SelectedPlaylist, so having no selected item is a valid
        /// state.
        /// </summary>
        T? SelectedPlaylistItem { get; set; }
        ObservableCollection<T> SelectedPlaylistItems { get; }

        ICommand DeletePlaylistCommand { get; }
        ICommand DuplicatePlaylistCommand { get; }
    }
}
