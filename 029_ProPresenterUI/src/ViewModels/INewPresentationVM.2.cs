/*
 * Contract for the new-presentation dialog: a name, a size as a Vector2<double>, template, library
 * and playlist choice, and a submit command. It mixes CommunityToolkit relay commands with the
 * Pro.UI.Components ICommand<T> used for template selection.
 */
using Pro.Common.Mathematics;
using Pro.UI.Components;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Themes;
using System.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace ProPresenter.UI.ViewModels
{
    public interface INewPresentationVM : INotifyPropertyChanged
    {
        string Name { get; set; }
        Vector2<double> Size { get; set; }
        ILibrary SelectedLibrary { get; }
        TemplateSlide SelectedTemplate { get; set; }
        IPlaylist<Cues.ProPresenterCue> SelectedPlaylist { get; }
        LibraryPlaylistCollection Playlists { get; }
        bool CanSelectPlaylist { get; set; }
        IRelayCommand<ILibrary> SelectLibraryCommand { get; }
        IRelayCommand<IPlaylist<Cues.ProPresenterCue>> SelectPlaylistCommand { get; } 
        ICommand<TemplateSlide> SelectTemplateCommand { get; }
        /// <summary>
        /// IAsyncRelayCommand exposes ExecuteAsync and IsRunning, so the view can await a submit or
        /// track one in progress.
        /// </summary>
        IAsyncRelayCommand SubmitCommand { get; }

        /// <summary>
        /// A plain Action with no arguments, so handlers learn only that closing was requested.
        /// </summary>
        event Action CloseDialog;
    }
}
