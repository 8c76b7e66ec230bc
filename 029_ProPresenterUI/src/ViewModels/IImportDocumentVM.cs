/*
 * Contract for a document-import view model: it exposes the documents to import and the current
 * selection, and controls how text is split into slides through a break mode, a custom delimiter,
 * a line count per slide and a template. Commands edit the document, import one or all, abort, and
 * choose a library, playlist or template.
 */
using Pro.DO;
using Pro.UI.Components;
using ProPresenter.DO;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Import;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Themes;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Input;

namespace ProPresenter.UI.ViewModels
{
    /// <summary>
    /// ISizeableTarget is also implemented here, as in the MultiTracks import dialog contract.
    /// </summary>
    public interface IImportDocumentVM : INotifyPropertyChanged, ISizeableTarget
    {
        IPresentationVM PresentationVM { get; }
        DocumentOptions SelectedDocument { get; set; }
        ObservableCollection<DocumentOptions> Documents { get; }
        /// <summary>
        /// SelectedDocuments holds a multi-selection beside the single SelectedDocument.
        /// IsMultipleDocuments is get-only, so only the implementation changes it.
        /// </summary>
        ObservableCollection<DocumentOptions> SelectedDocuments { get; }
        bool IsMultipleDocuments { get; }
        BreakMode BreakMode { get; set; }
        string CustomDelimiter { get; set; }
        int LinesPerSlide { get; set; }
        TemplateSlide Template { get; set; }
        ICommand EditDocumentCommand { get; }
        ICommand ImportSingleDocumentCommand { get; }
        ICommand ImportAllDocumentCommand { get; }
        ICommand AbortImportCommand { get; }
        ICommand<ILibrary> SelectLibraryCommand { get; }
        ICommand<IPlaylist<ProPresenterCue>> SelectPlaylistCommand { get; }
        ICommand<TemplateSlide> SelectTemplateCommand { get; }
    }
}
