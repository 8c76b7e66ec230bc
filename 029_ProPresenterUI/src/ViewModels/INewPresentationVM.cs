/*
 * Contract for a new-presentation dialog: a name, a size with a size selector, the target library,
 * playlist and template, and an async submit command. It mixes CommunityToolkit relay commands
 * with the app's own ICommand<T>.
 */
using CommunityToolkit.Mvvm.Input;

using Pro.Common.Mathematics;
using Pro.UI.Components;

using ProPresenter.DO.Cues;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Themes;

using System;
using System.ComponentModel;

namespace ProPresenter.UI.ViewModels;

public interface INewPresentationVM : INotifyPropertyChanged
{
    string Name { get; set; }
    Vector2<double> Size { get; set; }
    ISizeSelectorVM SizeSelector { get; }
    ILibrary? SelectedLibrary { get; }
    TemplateSlide? SelectedTemplate { get; set; }
    IPlaylist<ProPresenterCue>? SelectedPlaylist { get; }
    LibraryPlaylistCollection Playlists { get; }
    /// <summary>
    /// CanSelectPlaylist can be set from outside, unlike the selected library and playlist, which
    /// are get-only.
    /// </summary>
    bool CanSelectPlaylist { get; set; }
    IRelayCommand<ILibrary> SelectLibraryCommand { get; }
    IRelayCommand<IPlaylist<ProPresenterCue>> SelectPlaylistCommand { get; }
    ICommand<TemplateSlide> SelectTemplateCommand { get; }
    IAsyncRelayCommand SubmitCommand { get; }

    event Action CloseDialog;
}
