/*
 * Holds the library view model's state for the library and playlist panes, mostly as properties
 * over private fields and the library service. Setters go through SetValue, and several pass
 * callbacks along (OnActiveLibraryChanged, OnActivePlaylistChanged, UpdateFilteredCues, or a
 * stop-recording step for cues). The derived read-only properties recompute from the current
 * selection on every read. Most command properties build a fresh RelayCommand on each read, and
 * their can-execute lambdas check the active playlist's type, the selection or feature flags when
 * they are evaluated. The two delete-library commands and the rename and delete-cues commands are
 * instead single instances held for the object's lifetime.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.FeatureFlag;
using Pro.UI.Components;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Documents;
using ProPresenter.DO.Import;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Media.HlsStream;
using ProPresenter.DO.PCO;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.ProContent;
using ProPresenter.DO.Settings;
using ProPresenter.UI;
using ProPresenter.UI.ViewModels;
using ProPresenter.UI.ViewModels.Library;
using ProPresenter.UI.ViewModels.Library.Cue;
using System.Collections;
using System.Collections.Immutable;
using System.ComponentModel;
using System.Reactive;
using System.Reactive.Disposables;
using System.Windows;
using System.Windows.Input;

namespace ProPresenter.ViewModels.Library
{
    using Controller;
    using Data.Crdt;
    using Pro.Common.Background;

    public partial class LibraryVM : LinkedNotifyPropertyChangedBase, ILibraryVM, ISizeableTarget
    {
        #region Fields

        /// <summary>
        /// Backing field for SelectedCuesDestination. Its setter is private, so only LibraryVM
        /// assigns it.
        /// </summary>
        private OutputDestination? _selectedCuesDestination;
        private readonly IProPresenterResourceService _resourceService;
        #endregion

        #region Properties

        public OutputDestination? SelectedCuesDestination
        {
            get => _selectedCuesDestination;
            private set => SetValue(ref _selectedCuesDestination, value);
        }

        /// <summary>
        /// Reads through to _libraryService on each access rather than keeping its own reference.
        /// </summary>
        public ILibraryCollection Libraries => _libraryService.Libraries;

        public LibraryPlaylistCollection Playlists => _libraryService.Playlists;

        public ILibrary? ActiveLibrary
        {
            get => _activeLibrary;
            // Hands OnActiveLibraryChanged to SetValue as the change callback.
            set => SetValue(ref _activeLibrary, value, OnActiveLibraryChanged);
        }

        /// <summary>
        /// Backed by _isReflowTargetReset. The ReflowTargetCue setter sets it to true.
        /// </summary>
        public bool UseContextMenuReflowTarget
        {
            get => _isReflowTargetReset;
            set => SetValue(ref _isReflowTargetReset, value);
        }

        public IProPresenterCueVM ActiveCue
        {
            // The null-forgiving getter gives callers null until a cue has been assigned.
            get => _activeCue!;
            set
            {
                // OnActiveCueChanged runs before SetValue stores the new value, so during that
                // call _activeCue still holds the previous cue.
                OnActiveCueChanged(value);
                SetValue(ref _activeCue, value, (_, _) =>
                {
                    // The callback ignores its arguments and re-reads ActiveCue. It stops a
                    // recording only when that cue is an IDocumentCue, and the setter does not
                    // await the returned work.
                    if (ActiveCue is IDocumentCue activeCue)
                    {
                        _timelineManager.StopTheActiveRecordingAsync(activeCue).ExecuteAsync();
                    }
                });
            }
        }

        public IProPresenterCueVM ReflowTargetCue
        {
            get => _reflowTargetCue!;
            // Assigning a reflow target also turns UseContextMenuReflowTarget on, through the
            // callback.
            set => SetValue(ref _reflowTargetCue, value, () => { UseContextMenuReflowTarget = true; });
        }

        public IPlaylist<ProPresenterCue> ActivePlaylist
        {
            get => _activePlaylist!;
            // Besides the OnActivePlaylistChanged callback, SetValue gets a predicate that is
            // false for PlaylistFolder values, so folders are told apart from real playlists on
            // assignment.
            set => SetValue(ref _activePlaylist, value, (_, _) => OnActivePlaylistChanged(), n => n is not PlaylistFolder);
        }

        public IPlaylist<ProPresenterCue> SelectedPlaylist
        {
            get => _selectedPlaylist!;
            set => SetValue(ref _selectedPlaylist, value);
        }

        /// <summary>
        /// A null anywhere in the chain, or a selected cue that is not a document cue VM, yields
        /// false. The SelectedCue setter names this property because its value derives from
        /// SelectedCue.
        /// </summary>
        public bool IsPresentationAvailable => (SelectedCue as IDocumentCueVM)?.DocumentAction?.Presentation?.IsAvailable() == true;

        /// <summary>
        /// The library name wins over the playlist name. With neither set, the result is an empty
        /// string.
        /// </summary>
        public string ActiveItemName => ActiveLibrary?.Name ?? ActivePlaylist?.Name ?? string.Empty;

        public Pro.DO.Application.LibraryItemType ActiveItemType
        {
            get => _activeItemType;
            private set => SetValue(ref _activeItemType, value);
        }

        public bool MultiplePlaylistsSelected => SelectedPlaylists.Count() > 1;

        /// <summary>
        /// All returns true on an empty sequence, so with no playlists selected this is true even
        /// when ActivePlaylist is not a PCOPlaylist.
        /// </summary>
        public bool OnlyPCOPlaylistSelected => SelectedPlaylists.All(p => p is PCOPlaylist)
            || ActivePlaylist is PCOPlaylist;

        public bool ShowPCOPlaylistAddMenu => _general.ShowHoW;

        /// <summary>
        /// Determines whether to show the playlist add menu for A Play Service.
        /// </summary>
        public bool ShowAPlayServiceAddMenu => _flagService.IsFlagEnabled(Flag.APlayImportFeature);

        public bool ShowAddToPlaylistsOnly => _showAddToPlaylistsOnly;

        public bool ShowMoveTo => _showMoveTo;

        public bool ShowExportToProDisplay => _flagService.IsFlagEnabled(Flag.ProDisplayExport);

        private GeneralPlaylist? ActiveGeneralPlaylist => ActivePlaylist as GeneralPlaylist;

        private PCOPlaylist? ActivePCOPlaylist => ActivePlaylist as PCOPlaylist;

        public string ItemsCountText
        {
            get
            {
                // Enumerates the filtered view on every read. For example, 5 items with a total
                // length "12:30" give "5 <plural label> 12:30", and 1 item with an empty length
                // gives "1 <singular label>".
                var count = CueCollectionView.Count();
                var itemsText = _localization.Get(count == 1 ? "LIBRARY_PLAYLIST_ITEMS_COUNT_SINGULAR_label" : "LIBRARY_PLAYLIST_ITEMS_COUNT_PLURAL_label");
                var totalLength = GetTotalPlayLength();

                return !string.IsNullOrEmpty(totalLength)
                    ? $"{count} {itemsText} {totalLength}"
                    : $"{count} {itemsText}";
            }
        }

        /// <summary>
        /// Starts as null! and is assigned later through the private setter, so a read before that
        /// assignment returns null.
        /// </summary>
        public ICollectionView CueCollectionView { get; private set; } = null!;

        public ICollectionView HiddenCueCollectionView { get; private set; } = null!;

        public string? FilterText
        {
            get => _filterText;
            // UpdateFilteredCues is passed as the callback, so filtering follows a change to the
            // text.
            set => SetValue(ref _filterText, value, UpdateFilteredCues);
        }

        /// <summary>
        /// Null when the active cue is not a document cue VM.
        /// </summary>
        private IDocumentCue? ActiveDocumentCue => (ActiveCue as IDocumentCueVM)?.Document;

        /// <summary>
        /// With a non-empty selection, document cue VMs map to their Document and PCO cue VMs to
        /// their Pco, and anything else maps to null and is dropped. Only an empty selection falls
        /// back to the active document cue. For example, selecting just a media cue yields an empty
        /// sequence, not the active cue. The final filter keeps items with a non-null
        /// DocumentAction.
        /// </summary>
        public IEnumerable<IDocumentCue> SelectedActiveCues =>
            (SelectedCues.Any()
                ? SelectedCues
                    .Select(c => c is IDocumentCueVM documentCueVM
                        ? documentCueVM.Document
                        : (c as IPcoCueVM)?.Pco)
                    .NonNull()
                : ActiveDocumentCue.ToEnumerable())
            .Where(d => ((IDocumentCue?)d)?.DocumentAction is not null);

        public IProPresenterCueVM SelectedCue
        {
            get => _selectedCue!;
            // Passes nameof(IsPresentationAvailable) to SetValue, since that property is computed
            // from SelectedCue.
            set => SetValue(ref _selectedCue, value, null, false, nameof(IsPresentationAvailable));
        }

        /// <summary>
        /// Exposes the same paired collection that holds the cue VMs, so drops act directly on the
        /// displayed rows.
        /// </summary>
        public IDragDropCollection<IProPresenterCueVM> DropTarget => _cueVms;

        /// <summary>
        /// Ordered by position in _cueVms, not by selection order. Selecting row 5 and then row 2
        /// yields row 2's media first. Media whose ToMediaCue result is null are dropped.
        /// </summary>
        public IEnumerable<MediaCue> SelectedMedia =>
            (SelectedCues.OfType<IMediaCueVM>().OrderBy(c => _cueVms.IndexOf(c)))
                .Select(m => m.Media)
                .Select(c => c.ToMediaCue())
                .NonNull();

        public IPCOConsumer? PCOConsumer => _manager.PCOConsumer;

        public bool RenameNextItem
        {
            get => _renameNextItem;
            set => SetValue(ref _renameNextItem, value);
        }

        #endregion

        #region Children
        public INewPresentationVM? NewPresentationVM { get; }

        public IPlaylistTemplateCollectionVM PlaylistTemplatesVM { get; }

        #endregion

        #region Commands

        /// <summary>
        /// Each read creates a new RelayCommand. Its lambdas capture this, so can-execute checks
        /// see the state at evaluation time, not at creation.
        /// </summary>
        public ICommand NewLibraryCommand => new RelayCommand(OnAddNewLibraryCommand);

        public ICommand NewGroupFolderCommand => new RelayCommand(OnAddNewGroupPlaylistCommand);

        /// <summary>
        /// Headers, placeholders and cues need the active playlist to be a GeneralPlaylist or a
        /// PCOPlaylist. A folder, or no playlist, disables them.
        /// </summary>
        public ICommand NewHeaderCommand => new RelayCommand(OnAddNewHeaderCommand, () => ActiveGeneralPlaylist is not null || ActivePCOPlaylist is not null);

        public ICommand NewPlaceholderCommand => new RelayCommand(OnAddNewPlaceholderCommand, () => ActiveGeneralPlaylist is not null || ActivePCOPlaylist is not null);

        public ICommand NewCueCommand => new RelayCommand(OnAddNewCueCommand, () => ActiveGeneralPlaylist is not null || ActivePCOPlaylist is not null);

        /// <summary>
        /// Stream items need the HLS flag and a GeneralPlaylist. PCO playlists are excluded here,
        /// unlike headers and placeholders.
        /// </summary>
        public ICommand NewHlsStreamItemCommand => new RelayCommand(() => AddNewStreamItem(HlsStreamKind.Video), () => IsHlsStreamMediaEnabled && ActiveGeneralPlaylist is not null);

        public ICommand NewAudioStreamItemCommand => new RelayCommand(() => AddNewStreamItem(HlsStreamKind.Audio), () => IsHlsStreamMediaEnabled && ActiveGeneralPlaylist is not null);

        public ICommand<IProPresenterCueVM> EditHlsStreamItemCommand => new RelayCommand<IProPresenterCueVM>(OnEditHlsStreamItemCommand, CanEditHlsStreamItem);

        public bool IsHlsStreamMediaEnabled => _flagService.IsFlagEnabled(Flag.HlsStreamMedia);

        /// <summary>
        /// Same condition as the stream-item commands, reused by NewMediaItemCommand.
        /// </summary>
        public bool CanAddContentItem => IsHlsStreamMediaEnabled && ActiveGeneralPlaylist is not null;

        public ICommand NewMediaItemCommand => new RelayCommand(OnAddNewMediaItemCommand, () => CanAddContentItem);

        public ICommand NewPlaylistCommand => new RelayCommand(OnAddNewPlaylistCommand);

        public ICommand<GeneralPlaylist> AddPlaylistFromTemplateCommand => new RelayCommand<GeneralPlaylist>(AddPlaylistFromTemplateCommandExecuted, p => p is not null);

        /// <summary>
        /// Can execute with a null parameter as long as ActivePlaylist is set.
        /// </summary>
        public ICommand<IPlaylist<ProPresenterCue>> ExportPlaylistCommand => new RelayCommand<IPlaylist<ProPresenterCue>>(OnExportPlaylistCommand, p => p is not null || ActivePlaylist is not null);

        /// <summary>
        /// Export to Pro 7 and export to bundle below share AreAnyActiveCuesSelected as their
        /// can-execute check.
        /// </summary>
        public ICommand ExportToTextCommand => new RelayCommand(OnExportToTextCommand, OnCanExportAsText);

        /// <summary>
        /// The command to export cues to pro 7 format.
        /// </summary>
        public ICommand ExportToPro7Command => new RelayCommand(OnExportToPro7Command, AreAnyActiveCuesSelected);

        /// <summary>
        /// The command to export cues to a pro cue bundle.
        /// </summary>
        public ICommand ExportToBundleCommand => new RelayCommand(OnExportToBundleCommand, AreAnyActiveCuesSelected);

        /// <summary>
        /// Returns the same instance held in a readonly field, rather than a new command per read.
        /// </summary>
        public ICommand DeleteLibraryCommand => _deleteLibraryCommand;
        private readonly AsyncRelayCommand _deleteLibraryCommand;

        /// <summary>
        /// The parameter pairs the library with its requested new name.
        /// </summary>
        public CommunityToolkit.Mvvm.Input.IAsyncRelayCommand<(ILibrary Library, string Name)> RenameLibraryCommand { get; }

        /// <summary>
        /// These act on the whole SelectedPlaylists sequence. The Active variants below wrap
        /// ActivePlaylist in a one-item sequence with ToEnumerable, so the same handlers serve
        /// both.
        /// </summary>
        public ICommand DeletePlaylistCommand => new RelayCommand(() => OnDeletePlaylistCommand(SelectedPlaylists), () => SelectedPlaylists.Any());

        public ICommand DuplicatePlaylistCommand => new RelayCommand(() => OnDuplicatePlaylistCommand(SelectedPlaylists), () => SelectedPlaylists.Any());

        public ICommand DuplicateActivePlaylistCommand => new RelayCommand(() => OnDuplicatePlaylistCommand(ActivePlaylist.ToEnumerable()), () => ActivePlaylist is not null);

        public ICommand DeleteActivePlaylistCommand => new RelayCommand(() => OnDeletePlaylistCommand(ActivePlaylist.ToEnumerable()), () => ActivePlaylist is not null);

        public ICommand DeleteActiveLibraryCommand => _deleteActiveLibraryCommand;
        private readonly AsyncRelayCommand _deleteActiveLibraryCommand;

        public ICommand CopyCuesCommand => new RelayCommand(OnCopyCuesCommand, OnCopyCuesCommandCanExecute);

        /// <summary>
        /// Paste and duplicate are async commands, built fresh on each read like the synchronous
        /// ones.
        /// </summary>
        public ICommand PasteCuesCommand => new AsyncRelayCommand(OnPasteCuesCommandAsync, OnPasteCuesCommandCanExecute);

        public ICommand DuplicateCuesCommand => new AsyncRelayCommand(OnDuplicateCuesCommandAsync, OnDuplicateCuesCommandCanExecute);

        /// <summary>
        /// Get-only, so it keeps one instance for the object's lifetime.
        /// </summary>
        public ICommand DeleteCuesCommand { get; }

        public ICommand<LibraryView.DropFilesCommandParameters> DropFilesCommand => new RelayCommand<LibraryView.DropFilesCommandParameters>(OnDropFilesCommand);

        /// <summary>
        /// Disabled while any of the dragged document cue rows is waiting.
        /// </summary>
        public ICommand<(IEnumerable<IDocumentCueVM> cues, int index, bool copy)> DropPresentationsCommand => new RelayCommand<(IEnumerable<IDocumentCueVM> cues, int index, bool copy)>(OnDropPresentationsCommand, p => !IsAnyRowWaiting(p.cues));

        /// <summary>
        /// Assigns through the ActiveLibrary setter, so OnActiveLibraryChanged is handed to
        /// SetValue as for any other assignment.
        /// </summary>
        public ICommand<ILibrary> SelectLibraryCommand => new RelayCommand<ILibrary>(l => ActiveLibrary = l);

        #endregion

        #region Fields

        private ILibrary? _activeLibrary;
        private int? _reservedImportIndex;
        private int _reservedImportCount;
        private bool _showAddToPlaylistsOnly;
        private bool _showMoveTo;
        private readonly ICoreManager _manager;
        private readonly IProContentDownloader _proContentDownloader;
        private readonly ITriggering _service;
        private readonly ILibraryService _libraryService;
        private readonly IPresentationFactory _presentationFactory;
        private readonly IApp _app;
        private readonly IProPresenterCueFactory _cueFactory;
        private readonly Pro.Common.Logging.ILogger _logger;
        private readonly Pro.UI.DialogService.IMessageDialogService _messageDialogService;
        private readonly IPowerPointImportOptionsDialog _powerPointImportOptionsDialog;
        private readonly IProPresenterCueVMFactory _cueVmFactory;
        private readonly IGeneral _general;
        private readonly Pro.Common.Dispatcher.IUiDispatcher _uiDispatcher;
        private readonly Pro.Common.Utility.IInternetAccess _internetAccess;
        private readonly Pro.Localization.Services.ILocalization _localization;
        private readonly IFlagService _flagService;
        private readonly IHlsStreamWindowProvider _hlsStreamWindowProvider;
        private readonly Pro.UI.Utility.IFileSelectorService _fileSelectorService;
        private readonly Pro.Common.FileSystem.IFileFilterProvider _fileFilterProvider;
        private readonly ITimelineManager _timelineManager;
        private readonly ILibraryPrompt _prompt;
        private readonly IImportProcessFactory _importProcessFactory;
        private readonly Pro.Entity.IEntityFactory _entityFactory;
        private readonly ILibraryDeletionService _libraryDeletionService;
        private readonly DocumentLeaseHolder _playlistDocuments;
        private readonly DocumentLeaseHolder _contextMenuDocument;
        private readonly IDocumentLifecycleService _documentLifecycle;
        /// <summary>
        /// The cue and playlist fields below are declared non-nullable but read with null-forgiving
        /// getters, so they may be null before first assignment.
        /// </summary>
        private IPlaylist<ProPresenterCue> _activePlaylist;
        private IProPresenterCueVM _activeCue;
        private bool _ignoreSelectionChanges;
        private IProPresenterCueVM _selectedCue;
        private bool _renameNextItem;
        private bool _isReflowTargetReset;
        private IProPresenterCueVM? _reflowTargetCue;
        private Pro.DO.Application.LibraryItemType _activeItemType;
        private bool _applyTemplateMediaAction;
        private IPlaylist<ProPresenterCue> _selectedPlaylist;
        /// <summary>
        /// Pairs each ProPresenterCue with its view model. It serves as DropTarget and sets the
        /// ordering used by SelectedMedia.
        /// </summary>
        private DragDropPairedCollection<ProPresenterCue, IProPresenterCueVM> _cueVms;
        /// <summary>
        /// Nullable, since it holds a subscription on _cueVms only once one has been made.
        /// </summary>
        private IDisposable? _cueVmsWhenCollectionChangesSubscription;
        private bool _isLibraryDeletionInProgress;
        #endregion
    }
}
