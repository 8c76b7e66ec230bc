/*
 * Backs a modal dialog that gathers import options for a MultiTracks search result. The
 * constructor stores the presentation and app, loads defaults from the app settings and library
 * collection, then builds the commands. Each call to Import resets per-song options from the
 * search result, raises change notifications, and shows one lazily created window bound to this
 * view model. The confirm command only sets WasImported and closes the window, so Import returns
 * true only when the user confirmed. ChangeSize supplies the size that, together with a chosen
 * template, enables confirmation.
 */
using System.Collections.Immutable;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Input;
using Pro.Common.Components;
using Pro.Common.Mathematics;
using Pro.Localization;
using ProPresenter.DO;
using ProPresenter.DO.Chords;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Import;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.MultiTracks;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Themes;
using ProPresenter.UI.Import;
using Pro.UI.Components;
using Pro.UI.Utility;
using ProPresenter.UI.ViewModels;
using Semver;
using Pro.Common.Collections;

namespace ProPresenter.ViewModels
{
    public class MultiTracksImportDialogVM : LinkedNotifyPropertyChangedBase, IMultiTracksImportDialogVM, ISizeableTarget
    {
        /// <summary>
        /// Lazy, so the window is built on first use and the same instance is shown again on later
        /// Import calls, with this view model as its DataContext.
        /// </summary>
        private Lazy<MultiTracksImportWindow> _importWindow;
        private ILibrary _selectedLibrary;
        private IPlaylist<ProPresenterCue> _selectedPlaylist;
        private string _presentationName;
        private readonly IApp _app;

        /// <summary>
        /// Import clears this before showing the window, and only the confirm command sets it, so
        /// closing the window any other way reports false.
        /// </summary>
        public bool WasImported { get; private set; }

        #region Properties

        public IPresentationVM PresentationVM { get; set; }
        public DocumentOptions SelectedDocument { get; set; }
        public ObservableCollection<DocumentOptions> Documents { get; set; }
        public ObservableCollection<DocumentOptions> SelectedDocuments { get; set; }
        public ObservableCollection<int> Notes { get; set; }
        public Note? SelectedNote { get; set; }
        public Scale? SelectedScale { get; set; }
        public bool IsAutomationAndChordsEnabled { get; set; }
        public bool IsMultipleDocuments { get; set; }
        public bool IsAutomationAndChords { get; set; } = true;
        public int LinesPerSlide { get; set; } = 2;
        public Vector2<double> Size { get; set; } = Vector2<double>.Zero;
        public BreakMode BreakMode { get; set; }

        public string CustomDelimiter { get; set; }

        public TemplateSlide? SelectedTemplate { get; set; }

        /// <summary>
        /// True when no library is selected; false only when the selected library reports a
        /// presentation with this name. Both PresentationName and SelectedLibrary raise a change
        /// for it.
        /// </summary>
        public bool IsPresentationNameValid => !(SelectedLibrary?.DoesPresentationExist(PresentationName) ?? false);

        public string PresentationName
        {
            get => _presentationName;
            set => SetValue(ref _presentationName, value, additionalPropertyNames: ["IsPresentationNameValid"]);
        }

        #endregion

        #region Commands

        public ICommand ImportSingleDocumentCommand { get; set; }
        public ICommand AbortImportCommand { get; set; }
        /// <summary>
        /// Each read of these command properties builds a new RelayCommand.
        /// </summary>
        public ICommand<IPlaylist<ProPresenterCue>> SelectPlaylistCommand => new RelayCommand<IPlaylist<ProPresenterCue>>(t => SelectedPlaylist = t);
        public ICommand<TemplateSlide> SelectTemplateCommand => new RelayCommand<TemplateSlide>(t =>
        {
            SelectedTemplate = t;
            // SelectedTemplate is a plain auto-property that raises nothing itself, so the change
            // is announced here.
            OnPropertyChanged(nameof(SelectedTemplate));
        });
        public ICommand<ILibrary> SelectLibraryCommand => new RelayCommand<ILibrary>(t => SelectedLibrary = t);

        #endregion

        #region Collections

        public ThemeCollection Themes => DataVault.Themes;

        /// <summary>
        /// Recomputed on every read; Import raises a change for it so bindings fetch the current
        /// filtered list.
        /// </summary>
        public IEnumerable<IPlaylist<ProPresenterCue>> Playlists =>
            PlaylistHelper.GetPlaylists(
                DataVault.LibraryPlaylistCollection,
                p => p.Type.IsAnyOf([PlaylistType.MediaAndLooseTemplates, PlaylistType.Library]));

        #endregion


        public ILibrary SelectedLibrary
        {
            get => _selectedLibrary;
            set => SetValue(ref _selectedLibrary, value, additionalPropertyNames: ["IsPresentationNameValid"]);
        }

        public IPlaylist<ProPresenterCue> SelectedPlaylist
        {
            get => _selectedPlaylist;
            set => SetValue(ref _selectedPlaylist, value);
        }

        private static LibraryCollection Libraries => DataVault.LibraryCollection;

        /// <summary>
        /// _app is assigned first because LoadSettings reads the break mode, delimiter and template
        /// ID from it.
        /// </summary>
        public MultiTracksImportDialogVM(IPresentationVM presentationVM, IApp app)
        {
            _app = app;
            HydrateProperties(presentationVM);
            LoadSettings();
            SetupCommands();
        }

        [MemberNotNull(nameof(PresentationVM))]
        [MemberNotNull(nameof(Notes))]
        [MemberNotNull(nameof(_importWindow))]
        private void HydrateProperties(IPresentationVM presentationVM)
        {
            PresentationVM = presentationVM;
            this.Notes = [];
            this._importWindow = new(() => new MultiTracksImportWindow().WithDataContext(this));
        }

        [MemberNotNull(nameof(ImportSingleDocumentCommand))]
        [MemberNotNull(nameof(AbortImportCommand))]
        private void SetupCommands()
        {
            ImportSingleDocumentCommand = new RelayCommand(ImportSingleDocumentsExecuted, CanExecuteSingleImportDocuments);
            AbortImportCommand = new RelayCommand(AbortImportExecuted);
        }

        [MemberNotNull(nameof(CustomDelimiter))]
        private void LoadSettings()
        {
            // Null when there are no libraries yet; the CollectionChanged handler below fills it
            // in later.
            SelectedLibrary = Libraries.FirstOrDefault();
            BreakMode = _app.BreakMode;
            // An empty or null saved delimiter falls back to the localized text for the current
            // break mode.
            CustomDelimiter = !String.IsNullOrEmpty(_app.CustomDelimiter) ? _app.CustomDelimiter : LocalizedStrings.Get(BreakMode);
            SelectedTemplate = Themes.FindTemplate(_app.SelectedImportTemplateID, "", true);
            // Keeps the selection valid: when libraries change and the current one is null or was
            // removed, the first library is chosen. If the collection becomes empty, the old
            // selection is left as it is.
            Libraries.CollectionChanged += (s, e) =>
            {
                if (Libraries.Any())
                {
                    if (SelectedLibrary is null || !Libraries.Contains(SelectedLibrary))
                    {
                        SelectedLibrary = Libraries.First();
                    }
                }
            };
        }


        private void AbortImportExecuted() => _importWindow?.Value.Close();
        /// <summary>
        /// Size starts as Zero, so confirming stays disabled until ChangeSize gives a nonzero size
        /// and a template is selected.
        /// </summary>
        private bool CanExecuteSingleImportDocuments()
        {
            return 
                SelectedTemplate is not null &&
                Size != Vector2<double>.Zero;
        }

        private void ImportSingleDocumentsExecuted()
        {
            // Set before Close so that, once ShowDialog returns in Import, the returned value is
            // true.
            WasImported = true;
            _importWindow?.Value.Close();
        }

        public bool Import(MultiTracksSearchResult searchResult)
        {
            OnPropertyChanged(nameof(Playlists));
            OnPropertyChanged(nameof(Themes));
            WasImported = false;
            PresentationName = searchResult.Title;
            OnPropertyChanged(nameof(IsPresentationNameValid));
            // Needs both automation and chords; the option is then preset to match, so a song
            // lacking either starts with it off and disabled.
            IsAutomationAndChordsEnabled = searchResult.HasAutomation && searchResult.HasChords;
            OnPropertyChanged(nameof(IsAutomationAndChordsEnabled));
            IsAutomationAndChords = IsAutomationAndChordsEnabled;
            OnPropertyChanged(nameof(IsAutomationAndChords));
            // A search result without an original key leaves both note and scale null.
            SelectedNote = searchResult.OriginalKey?.Note;
            SelectedScale = searchResult.OriginalKey?.Scale;
            OnPropertyChanged(nameof(SelectedNote));
            OnPropertyChanged(nameof(SelectedScale));
            // ShowDialog blocks until one of the commands or the user closes the window.
            _importWindow?.Value.ShowDialog();
            return WasImported;
        }

        public void ChangeSize(Vector2<double> size)
        {
            // SelectedDocuments may be null, in which case only Size is updated.
            SelectedDocuments?.ForEach(d => d.DocumentSize = size);
            Size = size;
            OnPropertyChanged(nameof(Size));
        }
    }
}
