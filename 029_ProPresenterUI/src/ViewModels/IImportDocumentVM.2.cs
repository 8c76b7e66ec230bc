/*
 * Defines the contract a document-import view binds to. It offers a list of DocumentOptions with
 * single and multiple selection, settings for splitting text into slides, a template, and commands
 * to import one or all documents or to abort. It extends INotifyPropertyChanged, so implementers
 * raise PropertyChanged for bindable values, and it also extends ISizeableTarget.
 */
using Pro.DO;
using Pro.UI.Components;
using ProPresenter.DO;
using ProPresenter.DO.Import;
using ProPresenter.DO.Librarian;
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
    public interface IImportDocumentVM : INotifyPropertyChanged, ISizeableTarget
    {
        IPresentationVM PresentationVM { get; }
        DocumentOptions SelectedDocument { get; set; }
        ObservableCollection<DocumentOptions> Documents { get; }
        ObservableCollection<DocumentOptions> SelectedDocuments { get; }
        bool IsMultipleDocuments { get; }
        /// <summary>
        /// All three splitting settings are read-write here. In the MultiTracks dialog contract,
        /// CustomDelimiter is read-only.
        /// </summary>
        BreakMode BreakMode { get; set; }
        string CustomDelimiter { get; set; }
        int LinesPerSlide { get; set; }
        TemplateSlide Template { get; set; }

        ICommand EditDocumentCommand { get; }
        ICommand ImportSingleDocumentCommand { get; }
        ICommand ImportAllDocumentCommand { get; }
        ICommand AbortImportCommand { get; }
        ICommand<ILibrary> SelectLibraryCommand { get; }
        ICommand<IPlaylist<Cues.ProPresenterCue>> SelectPlaylistCommand { get; }
        ICommand<TemplateSlide> SelectTemplateCommand { get; }
    }
}
