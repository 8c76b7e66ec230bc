/*
 * Contract for the MultiTracks import dialog, which extends the document-import shape. It adds a
 * presentation name with a validity flag, chord and note settings, the chosen library and
 * playlist, and themes and playlists to choose from. It also has an Import method that takes a
 * MultiTracksSearchResult and returns a bool. Change notification comes from
 * INotifyPropertyChanged, and sizing from ISizeableTarget.
 */
using Pro.DO;
using Pro.UI;
using Pro.UI.Components;
using ProPresenter.DO;
using ProPresenter.DO.Chords;
using ProPresenter.DO.Import;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.MultiTracks;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Themes;
using ProPresenter.DO.VisualFormats;
using ProPresenter.UI.ViewModels.VisualFormats;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;

namespace ProPresenter.UI.ViewModels
{
    public interface IMultiTracksImportDialogVM : ISizeableTarget, INotifyPropertyChanged
    {
        bool WasImported { get; }
        IPresentationVM PresentationVM { get; }

        DocumentOptions SelectedDocument { get; set; }
        /// <summary>
        /// SelectedLibrary and SelectedPlaylist have no setter on this interface. The only way this
        /// contract offers to pick them is SelectLibraryCommand and SelectPlaylistCommand, which
        /// take the same types.
        /// </summary>
        ILibrary SelectedLibrary { get; }
        IPlaylist<Cues.ProPresenterCue> SelectedPlaylist { get; }
        ObservableCollection<DocumentOptions> Documents { get; }
        ObservableCollection<DocumentOptions> SelectedDocuments { get; }

        string PresentationName { get; set; }
        bool IsPresentationNameValid { get; }

        bool IsMultipleDocuments { get; }

        bool IsAutomationAndChordsEnabled { get; }

        bool IsAutomationAndChords { get; }
        BreakMode BreakMode { get; set; }
        /// <summary>
        /// SelectedNote is settable and nullable, while SelectedScale is nullable but read-only, so
        /// null is a valid state for both.
        /// </summary>
        Note? SelectedNote { get; set; }
        Scale? SelectedScale { get; }
        /// <summary>
        /// Read-only here, unlike in IImportDocumentVM, where the delimiter can be set.
        /// </summary>
        string CustomDelimiter { get; }
        int LinesPerSlide { get; set; }
        TemplateSlide SelectedTemplate { get; set; }

        ICommand ImportSingleDocumentCommand { get; }
        ICommand AbortImportCommand { get; }
        ICommand<ILibrary> SelectLibraryCommand { get; }
        ICommand<IPlaylist<Cues.ProPresenterCue>> SelectPlaylistCommand { get; }
        ICommand<TemplateSlide> SelectTemplateCommand { get; }

        ThemeCollection Themes { get; }
        IEnumerable<IPlaylist<Cues.ProPresenterCue>> Playlists { get; }

        /// <summary>
        /// Takes a MultiTracksSearchResult and returns a bool. It is the only method on this
        /// contract; every other member is a property or a command.
        /// </summary>
        bool Import(MultiTracksSearchResult searchResult);
    }
}
