/*
 * Contract for a dialog that imports a MultiTracks search result as a presentation. Import takes
 * the result and returns a bool, and a separate WasImported flag is exposed. The bindable state
 * covers the target library and playlist, the document and its name, how text is broken into
 * slides, note and scale, and the template and theme choices.
 */
using Pro.UI.Components;

using ProPresenter.DO;
using ProPresenter.DO.Chords;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Import;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.MultiTracks;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Themes;

using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Input;

namespace ProPresenter.UI.ViewModels;

public interface IMultiTracksImportDialogVM : ISizeableTarget, INotifyPropertyChanged
{

    bool WasImported { get; }
    bool Import(MultiTracksSearchResult searchResult);

    // Presentation
    IPresentationVM? PresentationVM { get; }

    // Document
    DocumentOptions? SelectedDocument { get; set; }
    /// <summary>
    /// SelectedLibrary and SelectedPlaylist are nullable and get-only, while the select commands
    /// below take an ILibrary and a playlist as parameters.
    /// </summary>
    ILibrary? SelectedLibrary { get; }

    // Playlist
    IPlaylist<ProPresenterCue>? SelectedPlaylist { get; }

    // Document
    ObservableCollection<DocumentOptions> Documents { get; }
    ObservableCollection<DocumentOptions> SelectedDocuments { get; }
    string PresentationName { get; set; }
    bool IsPresentationNameValid { get; }
    bool IsMultipleDocuments { get; }
    bool IsAutomationAndChordsEnabled { get; }
    /// <summary>
    /// IsAutomationAndChords can be set, but its companion IsAutomationAndChordsEnabled is
    /// get-only, so only the implementation changes that flag.
    /// </summary>
    bool IsAutomationAndChords { get; set; }
    BreakMode BreakMode { get; set; }
    Note? SelectedNote { get; set; }
    /// <summary>
    /// SelectedNote can be set, but SelectedScale is get-only, so the scale changes only from
    /// inside the implementation.
    /// </summary>
    Scale? SelectedScale { get; }
    /// <summary>
    /// Unlike IImportDocumentVM, CustomDelimiter is get-only and nullable here.
    /// </summary>
    string? CustomDelimiter { get; }
    int LinesPerSlide { get; set; }
    TemplateSlide? SelectedTemplate { get; set; }

    // Commands
    ICommand ImportSingleDocumentCommand { get; }
    ICommand AbortImportCommand { get; }
    ICommand<ILibrary> SelectLibraryCommand { get; }
    ICommand<IPlaylist<ProPresenterCue>> SelectPlaylistCommand { get; }
    ICommand<TemplateSlide> SelectTemplateCommand { get; }

    ThemeCollection Themes { get; }
    IEnumerable<IPlaylist<ProPresenterCue>> Playlists { get; }
}
