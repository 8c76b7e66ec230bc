using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Mathematics;
using Pro.Common.Nullability;
using Pro.Localization;
using Pro.UI.Components;
using Pro.UI.Utility;
using ProPresenter.DO;
using ProPresenter.DO.Analytics;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Import;
using ProPresenter.DO.InputActionMap;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Slide;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Themes;
using ProPresenter.UI.Import;
using ProPresenter.UI.ViewModels;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;

namespace ProPresenter.ViewModels
{
    /// <summary>
    /// Defines View Model to import TXT/RTF documents or URL of downloaded text docs
    /// </summary>
    public class ImportDocumentVM : LinkedNotifyPropertyChangedBase, IImportDocumentVM
    {
        #region Fields

        private readonly Lazy<ImportFileWindow> _importFileWindow;
        private readonly Lazy<EditImportFileWindow> _editImportWindow;
        private readonly IApp _app;

        private DocumentOptions _selectedDocument;
        private ImportProcess _process;
        private Action<DocumentOptions> _singleImport;
        private bool _importRemaining;
        /// <summary>
        /// Starts true, so a dialog closed without any command on its first showing reports an
        /// abort to the import process.
        /// </summary>
        private bool _abort = true;
        private BreakMode _breakMode;
        private int _linesPerSlide;
        private TemplateSlide _selectedTemplate;
        private string _customDelimiter = string.Empty;
        private Vector2<Double> _documentSize;

        private ILibrary _selectedLibrary;
        private IPlaylist<ProPresenterCue> _selectedPlaylist;

        private bool _didOpenEditWindow = false;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of <see cref="ImportDocumentVM"/>
        /// </summary>
        public ImportDocumentVM(IPresentationVM presentationVM, IApp app, IInputActions inputActions)
        {
            PresentationVM = presentationVM;
            _app = app;

            LoadSettings();
            ImportPrompt.SetHandleOptions(OnImportText);
            
            // Playlists is a fresh query on each read, so raising its change notification is
            // enough to refresh the list after the library structure changes.
            DataVault.LibraryPlaylistCollection.StructureChanged += (p) => OnPropertyChanged(nameof(Playlists));

            // Created on first use and then reused for every later import prompt, with this view
            // model as its data context.
            _importFileWindow = new Lazy<ImportFileWindow>(() => new ImportFileWindow()
                .WithDataContext(this));

            // data context is set within the window since it needs the SelectedSlides of this import template
            _editImportWindow = new Lazy<EditImportFileWindow>(() => new EditImportFileWindow(PresentationVM, inputActions));
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the presentation VM associated with the document options
        /// </summary>
        public IPresentationVM PresentationVM { get; }

        /// <summary>
        /// Gets the playlists collection
        /// </summary>
        public IEnumerable<IPlaylist<ProPresenterCue>> Playlists =>
            DataVault.LibraryPlaylistCollection
                .GetPlaylists<ProPresenterCue>(p => p.Type.IsAnyOf
                (
                    PlaylistType.Custom,
                    PlaylistType.Custom
                ));

        /// <summary>
        /// Gets the themes collection
        /// </summary>
        public ThemeCollection Themes => DataVault.Themes;

        /// <summary>
        /// Gets or sets the selected library.
        /// </summary>
        public ILibrary SelectedLibrary
        {
            get => _selectedLibrary;
            set => SetValue(nameof(SelectedLibrary), ref _selectedLibrary, value);
        }

        /// <summary>
        /// Gets or sets the selected playlist.
        /// </summary>
        public object SelectedPlaylist
        {
            get => _selectedPlaylist;
            // Any value that is not an IPlaylist<ProPresenterCue> is stored as null, which clears
            // the selection.
            set => SetValue(nameof(SelectedPlaylist), ref _selectedPlaylist, value as IPlaylist<ProPresenterCue>);
        }

        /// <summary>
        /// Gets the currently selected document
        /// </summary>
        public DocumentOptions SelectedDocument
        {
            get => _selectedDocument;
            set => SetValue(nameof(SelectedDocument), ref _selectedDocument, value);
        }

        /// <summary>
        /// Gets a value if we have multiple documents to import 
        /// </summary>
        public bool IsMultipleDocuments => Documents.Count > 1;

        /// <summary>
        /// Gets the documents that are pending import
        /// </summary>
        public ObservableCollection<DocumentOptions> Documents { get; } = [];

        /// <summary>
        /// gets the selected documents
        /// </summary>
        public ObservableCollection<DocumentOptions> SelectedDocuments { get; } = [];

        /// <summary>
        /// Gets or sets the break mode.
        /// </summary>
        public BreakMode BreakMode
        {
            get => _breakMode;
            set => SetValue(nameof(BreakMode), ref _breakMode, value, (o, n) =>
            {
                // Each break setting is pushed to every selected document and saved on the app, so
                // the next dialog starts with it as the default.
                SelectedDocuments.ForEach(d => d.BreakMode = n);
                _app.BreakMode = n;
            });
        }

        /// <summary>
        /// Gets or sets the custom delimiter for line breaks.
        /// </summary>
        public string CustomDelimiter
        {
            get => _customDelimiter;
            set
            {
                // A null or empty delimiter is ignored, which keeps the previous delimiter rather
                // than clearing it.
                if (!String.IsNullOrEmpty(value))
                {
                    SetValue(nameof(CustomDelimiter), ref _customDelimiter, value, (o, n) =>
                    {
                        SelectedDocuments.ForEach(d => d.CustomDelimiter = n);
                        _app.CustomDelimiter = n;
                    });
                }
            }
        }

        /// <summary>
        /// Gets or sets the lines per slide (when break mode = Lines only)
        /// </summary>
        public int LinesPerSlide
        {
            get => _linesPerSlide;
            set => SetValue(nameof(LinesPerSlide), ref _linesPerSlide, value, (o, n) =>
            {
                SelectedDocuments.ForEach(d => d.LinesPerSlide = n);
                _app.LinesPerSlide = n;
            });
        }

        /// <summary>
        /// Gets the selected template
        /// </summary>
        public TemplateSlide Template
        {
            get => _selectedTemplate;
            set => SetValue(nameof(Template), ref _selectedTemplate, value, (o, n) =>
            {
                SelectedDocuments.ForEach(d => d.Template = n);
                // Reads n.Slide, so the new template must not be null.
                _app.SelectedImportTemplateID = n.Slide.ID;
            });
        }

        /// <summary>
        /// Gets a command that edits documents
        /// </summary>
        public ICommand EditDocumentCommand => new RelayCommand(OnEditDocumentCommand, () => SelectedDocument != null);

        /// <summary>
        /// Gets a command that imports a single document
        /// </summary>
        public ICommand ImportSingleDocumentCommand => new RelayCommand(OnImportSingleDocumentCommand);

        /// <summary>
        /// Gets a command that imports all documents
        /// </summary>
        public ICommand ImportAllDocumentCommand => new RelayCommand(OnImportAllDocumentCommand);

        /// <summary>
        /// Gets a command that aborts importing documents
        /// </summary>
        public ICommand AbortImportCommand => new RelayCommand(OnAbortImportCommand);

        /// <summary>
        /// Gets a command that will set the selected template
        /// </summary>
        public ICommand<TemplateSlide> SelectTemplateCommand => new RelayCommand<TemplateSlide>(t => Template = t);

        /// <summary>
        /// Gets a command that will select a library
        /// </summary>
        public ICommand<ILibrary> SelectLibraryCommand => new RelayCommand<ILibrary>(t => SelectedLibrary = t);

        /// <summary>
        /// Gets a command that will select a playlist
        /// </summary>
        public ICommand<IPlaylist<ProPresenterCue>> SelectPlaylistCommand => new RelayCommand<IPlaylist<ProPresenterCue>>(t => SelectedPlaylist = t);

        /// <summary>
        /// Gets the document size
        /// </summary>
        public Vector2<Double> Size => _documentSize;

        /// <summary>
        /// Get the Import document window
        /// </summary>
        private ImportFileWindow ImportFileWindow => _importFileWindow.Value;

        /// <summary>
        /// Gets the libraries collection
        /// </summary>
        private LibraryCollection Libraries => DataVault.LibraryCollection;

        #endregion

        #region Private Methods

        /// <summary>
        /// Loads the settings.
        /// </summary>
        private void LoadSettings()
        {
            // Null when there are no libraries yet; the CollectionChanged handler below fills it
            // once one appears.
            _selectedLibrary = Libraries.FirstOrDefault();
            _breakMode = _app.BreakMode;
            _linesPerSlide = _app.LinesPerSlide;
            // With no saved delimiter, the localized text for the current break mode is used
            // instead.
            _customDelimiter = !string.IsNullOrEmpty(_app.CustomDelimiter)
                ? _app.CustomDelimiter
                : LocalizedStrings.Get(_breakMode);
            _selectedTemplate = Themes.FindTemplate(_app.SelectedImportTemplateID, true);

            Libraries.CollectionChanged += (s, e) =>
            {
                // Set a default library, if one isn't selected but libraries becomes available
                if (Libraries.Any())
                {
                    // When the library collection becomes empty, the current selection is kept
                    // even if that library was removed.
                    if (SelectedLibrary == null || !Libraries.Contains(SelectedLibrary))
                    {
                        SelectedLibrary = Libraries.First();
                    }
                }
            };
        }

        /// <summary>
        /// Called when text is imported.
        /// </summary>
        private void OnImportText(ImportProcess process, DocumentOptions[] options, Action<DocumentOptions> singleImport, out bool importRemaining, out bool abort)
        {
            _process = process;

            // Each incoming document starts with the dialog's current settings, which are the
            // saved defaults or the user's last choices.
            foreach (var c in options)
            {
                c.BreakMode = BreakMode;
                c.CustomDelimiter = CustomDelimiter;
                c.LinesPerSlide = LinesPerSlide;
                c.Template = Template;
                c.DocumentSize = Size;
            }

            importRemaining = false;
            abort = false;
            _importRemaining = false;
            _abort = true;
            _singleImport = singleImport;

            // update the document list
            Documents.Clear();
            SelectedDocuments.Clear();
            Documents.AddRange(options, true);
            // Every document starts selected, so the setting setters above apply to all of them
            // until the selection changes.
            SelectedDocuments.AddRange(Documents, true);
            SelectedDocument = Documents.FirstOrDefault();

            // note most properties are already updated, but a couple need raised
            OnPropertyChanged(nameof(IsMultipleDocuments));

            // show the window
            ImportFileWindow.ShowDialog();

            // Runs after the modal dialog closes, for every document still listed; documents
            // already imported singly were removed and are skipped.
            Documents.ForEach(d => d.InvalidateDocument());

            // The commands set these fields while the dialog is open, so they can only be read
            // after ShowDialog returns.
            importRemaining = _importRemaining;
            abort = _abort;
        }

        /// <summary>
        /// Called when we want to edit document
        /// </summary>
        private void OnEditDocumentCommand()
        {
            // Reported in the analytics event; only import all resets it, so it stays set across
            // later single imports.
            _didOpenEditWindow = true;
            
            var importWindow = _editImportWindow.Value;
            importWindow.DocumentOptions = SelectedDocument;
            // these previously were just static properties so the options would be shared, 
            // but we need the window bindings to update wherever we show it.. and now that it has a
            // data context since it needs slide selection data for import templates, we have to set the data context
            // right before opening the window
            importWindow.SetBinding(EditImportFileWindow.SelectedSlidesProperty, new Binding(nameof(PresentationVM.SelectedSlides)) { Source = PresentationVM });
            importWindow.SetBinding(EditImportFileWindow.ReflowRowCapacityProperty, new Binding(nameof(_app.ReflowRowCapacity)) { Source = _app });
            importWindow.SetBinding(EditImportFileWindow.ReflowTextZoomLevelProperty, new Binding(nameof(_app.ReflowTextZoomLevel)) { Source = _app });

            // Cleared before showing, so a true left over from a previous edit cannot trigger
            // another import.
            importWindow.ImportDocument = false;
            importWindow.ShowDialog();

            // if the user imports after moving the logic to the edit document window, pass it to the main import window to import correctly
            if (importWindow.ImportDocument)
            {
                // Uses the same path as the main window's single import, which also closes the
                // main window if this was the last document.
                OnImportSingleDocumentCommand();
            }

            // unset the document options to unload it
            importWindow.DocumentOptions = null;
        }

        /// <summary>
        /// Called when importing a single document.
        /// </summary>
        private void OnImportSingleDocumentCommand()
        {
            // The process must carry the chosen library and playlist before the single import
            // callback runs.
            FinalizeProcess();
            PublishSongSelectEvents();
            SelectedDocument.ThrowWhenNull(nameof(SelectedDocument));
            
            _singleImport?.Invoke(SelectedDocument);
            // Removed only after the callback, so the import receives the document before it
            // leaves the list.
            Documents.Remove(SelectedDocument);
            
            if (!Documents.Any())
            {
                // Closing after the last single import counts as a finish rather than an abort;
                // _importRemaining is left as it is.
                _abort = false;
                ImportFileWindow.Close();
            }
        }

        /// <summary>
        /// Publishes song select import events
        /// </summary>
        private void PublishSongSelectEvents()
        {
            _process.ThrowWhenNull(nameof(_process));
            // Every import command publishes again for each SongSelect request in the process, not
            // only for the document being imported.
            foreach (var request in _process.Requests.Where(r => r.Source == ImportSource.SongSelect))
            {
                // With no template, the text element count is reported as 0.
                SongSelectImportEvent.Publish(
                    didOpenEditView: _didOpenEditWindow,
                    importIntoPlaylist: SelectedPlaylist != null,
                    lineDelimiter: BreakMode.ToLineDelimiter(),
                    lineDelimiterCount: LinesPerSlide,
                    templateSlideTextElementCount: Template?.Slide.Elements.Count(e => e.IsTextElement()) ?? 0);
            }
        }

        /// <summary>
        /// Called when importing all documents
        /// </summary>
        private void OnImportAllDocumentCommand()
        {
            FinalizeProcess();
            PublishSongSelectEvents();

            // The dialog closes and the caller is told to import the remaining documents with
            // their current options.
            _importRemaining = true;
            _abort = false;
            _didOpenEditWindow = false;
            ImportFileWindow.Close();
        }

        /// <summary>
        /// Sets the selected library and playlist to the process used
        /// </summary>
        private void FinalizeProcess()
        {
            _process.ThrowWhenNull(nameof(_process));
            _process.SelectedLibrary = SelectedLibrary;
            // Reads the typed field because the public property is exposed as object.
            _process.SelectedPlaylist = _selectedPlaylist;
        }

        /// <summary>
        /// Called when the user aborts import
        /// </summary>
        private void OnAbortImportCommand()
        {
            // Only the abort flag changes here; _importRemaining keeps whatever value it already
            // had.
            _abort = true;
            ImportFileWindow.Close();
        }

        #endregion

        #region ISizeableTarget Implementation

        /// <inheritdoc />
        public void ChangeSize(Vector2<double> size)
        {
            // The size is also stored so that documents arriving in a later prompt start with it
            // as well.
            SelectedDocuments.ForEach(d => d.DocumentSize = size);
            _documentSize = size;
            OnPropertyChanged(nameof(Size));
        }

        #endregion
    }
}
