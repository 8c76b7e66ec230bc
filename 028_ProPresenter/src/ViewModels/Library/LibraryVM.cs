namespace ProPresenter.ViewModels.Library
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Input;
    using CommunityToolkit.Mvvm.Input;
    using Pro.Common;
    using Pro.Common.Background;
    using Pro.Common.Collections;
    using Pro.Common.Components;
    using Pro.Common.Dispatcher;
    using Pro.Common.ErrorReporting;
    using Pro.Common.FeatureFlag;
    using Pro.Common.FileSystem;
    using Pro.Common.Logging;
    using Pro.Common.Utility;
    using Pro.DO;
    using Pro.DO.Application;
    using Pro.Entity;
    using Pro.Localization.Services;
    using Pro.UI.DialogService;
    using Pro.UI.Utility;
    using ProPresenter.Controller;
    using ProPresenter.DO;
    using ProPresenter.DO.Actions;
    using ProPresenter.DO.Cues;
    using ProPresenter.DO.Import;
    using ProPresenter.DO.Librarian;
    using ILibrary = ProPresenter.DO.Librarian.ILibrary;
    using ProPresenter.DO.Media.HlsStream;
    using ProPresenter.DO.PCO;
    using ProPresenter.DO.Playlists;
    using ProPresenter.DO.ProContent;
    using ProPresenter.DO.Documents;
    using ProPresenter.DO.Presentation;
    using ProPresenter.DO.Settings;
    using ProPresenter.UI.ViewModels;
    using ProPresenter.UI.ViewModels.Library;
    using ProPresenter.UI.ViewModels.Library.Cue;
    using ProPresenter.UI.ViewModels.MediaOnDemand;
    using ProPresenter.Data.Crdt;

    /// <summary>
    /// PL044
    /// </summary>
    public partial class LibraryVM :
        LinkedNotifyPropertyChangedBase,
        ProPresenter.UI.ViewModels.Library.ILibraryVM,
        ISizeableTarget
    {
        #region Properties

        /// <summary>
        /// Gets the selected cues destination.
        /// </summary>
        public OutputDestination? SelectedCuesDestination
        {
            get => this._selectedCuesDestination;
            private set => SetValue(ref this._selectedCuesDestination, value);
        }

        /// <summary>
        /// Gets the libraries.
        /// </summary>
        public ILibraryCollection Libraries => _libraryService.Libraries;

        /// <summary>
        /// Gets the playlists.
        /// </summary>
        public LibraryPlaylistCollection Playlists => _libraryService.Playlists;

        /// <summary>
        /// Gets or sets the active library
        /// </summary>
        public ILibrary ActiveLibrary
        {
            get => this._activeLibrary;
            // A change of library runs OnActiveLibraryChanged after the new value is stored.
            set => this.SetValue(ref this._activeLibrary, value, OnActiveLibraryChanged);
        }

        /// <summary>
        /// Gets or sets a value indicating whether [use context menu reflow target].
        /// </summary>
        public bool UseContextMenuReflowTarget
        {
            get => this._isReflowTargetReset;
            set => SetValue(ref this._isReflowTargetReset, value);
        }

        /// <summary>
        /// Gets or sets the active cue.
        /// </summary>
        public IProPresenterCueVM ActiveCue
        {
            get => _activeCue;
            set
            {
                // OnActiveCueChanged runs before the field is stored, so anything it reads through
                // ActiveCue still sees the previous cue.
                OnActiveCueChanged(value);
                // The callback runs after the new cue is stored, so the type test and the
                // recording stop apply to the incoming cue. The returned task is started without
                // being awaited, so the setter returns before the stop completes.
                SetValue(ref _activeCue, value, (o, n) =>
                {
                    if (ActiveCue?.Cue is IDocumentCue doc)
                        _timelineManager.StopTheActiveRecordingAsync(doc).ExecuteAsync();
                });
            }
        }

        /// <summary>
        /// Gets or sets the reflow target cue.
        /// </summary>
        public IProPresenterCueVM ReflowTargetCue
        {
            get => _reflowTargetCue;
            // Any change of the reflow target cue switches SelectedCue to the temporary reflow
            // target on its next change.
            set => SetValue(ref _reflowTargetCue, value, () => this.UseContextMenuReflowTarget = true);
        }

        /// <summary>
        /// Gets or sets the active playlist.
        /// </summary>
        public IPlaylist<ProPresenterCue> ActivePlaylist
        {
            get => this._activePlaylist;
            // The predicate rejects folder playlists, so assigning a folder leaves the current
            // playlist in place. Null is accepted and clears it.
            set => this.SetValue(ref this._activePlaylist, value, OnActivePlaylistChanged, n => n == null || n.Type != PlaylistType.Group);
        }

        /// <summary>
        /// Gets or sets the selected playlist.
        /// </summary>
        public IPlaylist<ProPresenterCue> SelectedPlaylist
        {
            get => this._selectedPlaylist;
            set => this.SetValue(ref this._selectedPlaylist, value);
        }

        /// <summary>
        /// Gets a value indicating whether [is presentation available]. - PL038
        /// </summary>
        public bool IsPresentationAvailable => (SelectedCue as IDocumentCueVM)?.DocumentAction?.Presentation?.IsAvailable() ?? false;

        /// <summary>
        /// Gets the item name of the active playlist or active library. - PL044
        /// </summary>
        public string ActiveItemName => this.ActiveLibrary?.Name ?? this.ActivePlaylist?.Name ?? string.Empty;

        /// <summary>
        /// Gets the item type of the active playlist or active library. - PL044
        /// </summary>
        public LibraryItemType ActiveItemType
        {
            get => this._activeItemType;
            private set => SetValue(ref this._activeItemType, value);
        }

        /// <summary>
        /// Gets a value indicating whether [multiple playlists are selected]. - PL044
        /// </summary>
        public bool MultiplePlaylistsSelected => this.SelectedPlaylists.Count() > 1;

        /// <summary>
        /// Is the only selected item a PCO playlist.
        /// </summary>
        public bool OnlyPCOPlaylistSelected => this.SelectedPlaylists.All(p => p is PCOPlaylist) || this.ActivePlaylist is PCOPlaylist;

        public bool ShowPCOPlaylistAddMenu => this._general.ShowHoW;

        public bool ShowAPlayServiceAddMenu => _flagService.IsFlagEnabled(Flag.APlayIntegration);

        /// <summary>
        /// Gets a value indicating whether should only show add to playlist menu items.
        /// </summary>
        public bool ShowAddToPlaylistsOnly => this._showAddToPlaylistsOnly;

        /// <summary>
        /// Gets a value indicating whether should show move to menu items.
        /// </summary>
        public bool ShowMoveTo => this._showMoveTo;

        /// <summary>
        /// Gets a value indicating whether should show export to ProDisplay.
        /// </summary>
        public bool ShowExportToProDisplay => _flagService.IsFlagEnabled(Flag.ProDisplay);

        /// <summary>
        /// The as-casts yield null for any other playlist type. The command predicates rely on that
        /// null to stay disabled.
        /// </summary>
        private GeneralPlaylist ActiveGeneralPlaylist => this.ActivePlaylist as GeneralPlaylist;

        private PCOPlaylist ActivePCOPlaylist => this.ActivePlaylist as PCOPlaylist;

        /// <summary>
        /// Gets a value indicating whether the active playlist has updates from PCO.
        /// </summary>
        public bool ActivePlaylistHasUpdates => this.ActivePCOPlaylist?.HasUpdates ?? false;

        /// <summary>
        /// Gets the items count text.
        /// </summary>
        public string ItemsCountText
        {
            get
            {
                // Count() walks the whole filtered view, so each read of this property enumerates
                // every visible cue.
                int count = this.CueCollectionView.Cast<object>().Count();
                // A count of exactly 1 picks the singular label. Any other count, including 0,
                // picks the plural label.
                string itemsText =_localization.Get(count == 1 ? "LIBRARY_PLAYLIST_ITEMS_COUNT_SINGULAR_label" : "LIBRARY_PLAYLIST_ITEMS_COUNT_PLURAL_label");
                string totalPlayLength = this.GetTotalPlayLength();
                // The play length is appended only when it is non-empty. For example, a count of 3
                // with an empty length yields the count and the plural label alone.
                if (!string.IsNullOrEmpty(totalPlayLength))
                {
                    return $"{count} {itemsText} {totalPlayLength}";
                }
                else
                {
                    return $"{count} {itemsText}";
                }
            }
        }

        /// <summary>
        /// Gets the cue collection view.
        /// </summary>
        public ICollectionView CueCollectionView { get; private set; }

        public ICollectionView HiddenCueCollectionView { get; private set; }

        /// <summary>
        /// Gets or sets the text used for filtering the cue collection view.
        /// </summary>
        public string FilterText
        {
            get => this._filterText;
            // Each change to the filter text re-runs UpdateFilteredCues.
            set => SetValue(ref this._filterText, value, UpdateFilteredCues);
        }

        /// <summary>
        /// Gets the active document cue, i.e., the cue of the currently previewed/live item
        /// </summary>
        private IDocumentCue ActiveDocumentCue => (this.ActiveCue as IDocumentCueVM)?.Document;

        /// <summary>
        /// New 23.3
        /// Returns the selected <see cref="IDocumentCue"/>s from the <see cref="IDocumentCueVM.DocumentAction"/>.
        /// </summary>
        public IEnumerable<IDocumentCue> SelectedActiveCues
        {
            get
            {
                // With nothing selected, this falls back to the single active document cue.
                // Otherwise each selected cue maps to its document, a PCO cue maps to its Pco only
                // when that is an IDocumentCue, and every other kind maps to null, which NonNull
                // drops.
                var docs = !this.SelectedCues.Any()
                        ? this.ActiveDocumentCue.ToEnumerable()
                        : this.SelectedCues.Select(c => c is IDocumentCueVM cueVm
                            ? cueVm.Document
                            : c is IPcoCueVM pcoVM
                                ? pcoVM.Pco as IDocumentCue
            : null).NonNull();

                // Only documents that carry a DocumentAction are returned. The null check also
                // covers a missing active document in the fallback branch.
                return docs.Where(d => d?.DocumentAction != null);
            }
        }

        /// <summary>
        /// Whether the cue toolbars are hidden; selecting a cue of a kind other than media or PCO shows them again.
        /// </summary>
        public bool HideToolbars
        {
            get => this._hideToolbars;
            set => SetValue(ref this._hideToolbars, value);
        }

        /// <summary>
        /// Gets or sets the selected cue.
        /// </summary>
        public IProPresenterCueVM SelectedCue
        {
            get => this._selectedCue;
            set
            {
                this.SetValue(ref this._selectedCue, value, () =>
                {
                    // Toolbars are un-hidden for every cue kind except media and PCO cues. For
                    // those two kinds, HideToolbars keeps its current value.
                    if (this.SelectedCue is not IMediaCueVM && this.SelectedCue is not IPcoCueVM)
                    {
                        this.HideToolbars = false;
                    }

                    // The reflow and selection updates below run only while there is an active
                    // cue. With no active cue, selecting a cue only touches HideToolbars.
                    if (this.ActiveCue != null)
                    {
                        if (this.SelectedCue != null)
                        {
                            // The reflow flags on both view models are cleared first. The target
                            // is then set through each document's StageData: the selected document
                            // gets Temporary or Always, and the active document gets None.
                            this.SelectedCue.ReflowTarget = this.ActiveCue.ReflowTarget = false;

                            // Temporary is chosen only when UseContextMenuReflowTarget is set,
                            // which happens whenever ReflowTargetCue changes. Otherwise the
                            // selected document becomes the Always target.
                            var reflowTarget = this.UseContextMenuReflowTarget ? StageData.ReflowTargetTemporary : StageData.ReflowTargetAlways;

                            if (this.SelectedCue is IDocumentCueVM selectedDocument)
                            {
                                selectedDocument.Document.StageData.ReflowTarget = reflowTarget;
                            }

                            if (this.ActiveCue is IDocumentCueVM activeDocument)
                            {
                                activeDocument.Document.StageData.ReflowTarget = StageData.ReflowTargetNone;
                            }
                        }

                        this.ActiveCue.IsSelected = true;
                        if (this.SelectedCue != null)
                        {
                            this.SelectedCue.IsSelected = true;
                        }
                    }
                });
            }
        }

        /// <summary>
        /// Drops are applied directly to the paired cue collection that backs the view.
        /// </summary>
        public IDragDropCollection<IProPresenterCueVM> DropTarget => this._cueVms;

        /// <summary>
        /// Gets the selected media.
        /// </summary>
        public IEnumerable<MediaCue> SelectedMedia => this.SelectedCues.OrderBy(_cueVms.IndexOf).OfType<IMediaCueVM>().Select(m => m.Media).Select(c => c.ToMediaCue()).NonNull();

        /// <summary>
        /// Gets the pco consumer.
        /// </summary>
        public IPCOConsumer PCOConsumer => this._manager.PCOConsumer;

        /// <summary>
        /// Gets a value indicating whether [the next item added will be renamed in edit mode].
        /// </summary>
        public bool RenameNextItem
        {
            get => _renameNextItem;
            set => SetValue(ref this._renameNextItem, value);
        }

        public INewPresentationVM NewPresentationVM { get; }

        public IPlaylistTemplateCollectionVM PlaylistTemplatesVM { get; }

        /// <summary>
        /// Each read of these expression-bodied command properties builds a new RelayCommand. A
        /// binding that reads the property twice gets two distinct instances, and the CanExecute
        /// lambdas re-evaluate the active playlist on every query.
        /// </summary>
        public ICommand NewLibraryCommand => new Pro.UI.Components.RelayCommand(this.OnAddNewLibraryCommand);

        public ICommand NewGroupFolderCommand => new Pro.UI.Components.RelayCommand(this.OnAddNewGroupPlaylistCommand);

        /// <summary>
        /// Headers, placeholders and cues can be added to both general and PCO playlists. Stream
        /// and media items below also need the HLS flag and accept only a general playlist.
        /// </summary>
        public ICommand NewHeaderCommand => new Pro.UI.Components.RelayCommand(this.OnAddNewHeaderCommand,
            () => this.ActiveGeneralPlaylist != null || this.ActivePCOPlaylist != null);

        public ICommand NewPlaceholderCommand => new Pro.UI.Components.RelayCommand(this.OnAddNewPlaceholderCommand,
            () => this.ActiveGeneralPlaylist != null || this.ActivePCOPlaylist != null);

        public ICommand NewCueCommand => new Pro.UI.Components.RelayCommand(this.OnAddNewCueCommand,
            () => this.ActiveGeneralPlaylist != null || this.ActivePCOPlaylist != null);

        public ICommand NewHlsStreamItemCommand => new Pro.UI.Components.RelayCommand(
            () => this.AddNewStreamItem(HlsStreamKind.Video),
            () => this.IsHlsStreamMediaEnabled && this.ActiveGeneralPlaylist != null);

        public ICommand NewAudioStreamItemCommand => new Pro.UI.Components.RelayCommand(
            () => AddNewStreamItem(HlsStreamKind.Audio),
            () => this.IsHlsStreamMediaEnabled && this.ActiveGeneralPlaylist != null);

        public Pro.UI.Components.ICommand<IProPresenterCueVM> EditHlsStreamItemCommand => new Pro.UI.Components.RelayCommand<IProPresenterCueVM>(this.OnEditHlsStreamItemCommand,
            this.CanEditHlsStreamItem);

        public bool IsHlsStreamMediaEnabled => this._flagService.IsFlagEnabled(Flag.HlsStreamMediaUiEnabled);

        /// <summary>
        /// This is the same condition used by the stream item commands, exposed so the view can
        /// bind to it directly.
        /// </summary>
        public bool CanAddContentItem => this.IsHlsStreamMediaEnabled && this.ActiveGeneralPlaylist != null;

        public ICommand NewMediaItemCommand => new Pro.UI.Components.RelayCommand(
            this.OnAddNewMediaItemCommand,
            () => this.CanAddContentItem);

        public ICommand NewPlaylistCommand => new Pro.UI.Components.RelayCommand(this.OnAddNewPlaylistCommand);

        /// <summary>
        /// A null template argument disables the command.
        /// </summary>
        public Pro.UI.Components.ICommand<GeneralPlaylist> AddPlaylistFromTemplateCommand => new Pro.UI.Components.RelayCommand<GeneralPlaylist>(this.AddPlaylistFromTemplateCommandExecuted,
            p => p != null);

        /// <summary>
        /// The command is enabled either for an explicit playlist argument or, when none is passed,
        /// for the active playlist.
        /// </summary>
        public Pro.UI.Components.ICommand<IPlaylist<ProPresenterCue>> ExportPlaylistCommand => new Pro.UI.Components.OptionalParameterRelayCommand<IPlaylist<ProPresenterCue>>(this.OnExportPlaylistCommand,
            p => p != null || this.ActivePlaylist != null);

        public ICommand ExportToTextCommand => new Pro.UI.Components.RelayCommand(this.OnExportToTextCommand, this.OnCanExportAsText);

        public ICommand ExportToPro7Command => new Pro.UI.Components.RelayCommand(this.OnExportToPro7Command, this.AreAnyActiveCuesSelected);

        public ICommand ExportToBundleCommand => new Pro.UI.Components.RelayCommand(this.OnExportToBundleCommand, this.AreAnyActiveCuesSelected);

        /// <summary>
        /// Unlike the commands above, the library delete commands are stored in fields, so every
        /// read returns the same instance.
        /// </summary>
        public ICommand DeleteLibraryCommand => this._deleteLibraryCommand;

        /// <summary>
        /// The parameter pairs the library with the name to apply to it.
        /// </summary>
        public IAsyncRelayCommand<(ILibrary item, string name)> RenameLibraryCommand { get; }

        /// <summary>
        /// This acts on the whole playlist selection and is disabled when nothing is selected.
        /// </summary>
        public ICommand DeletePlaylistCommand => new Pro.UI.Components.RelayCommand(() => this.OnDeletePlaylistCommand(this.SelectedPlaylists),
            () => this.SelectedPlaylists.Any());

        public ICommand DuplicatePlaylistCommand => new Pro.UI.Components.RelayCommand(() => this.OnDuplicatePlaylistCommand(this.SelectedPlaylists),
            () => this.SelectedPlaylists.Any());

        /// <summary>
        /// This wraps the active playlist in a one-item sequence so that it shares the handler used
        /// for the selection. The handler is disabled when there is no active playlist.
        /// </summary>
        public ICommand DuplicateActivePlaylistCommand => new Pro.UI.Components.RelayCommand(() => this.OnDuplicatePlaylistCommand(this.ActivePlaylist.ToEnumerable()),
            () => this.ActivePlaylist != null);

        public ICommand DeleteActivePlaylistCommand => new Pro.UI.Components.RelayCommand(() => this.OnDeletePlaylistCommand(this.ActivePlaylist.ToEnumerable()),
            () => this.ActivePlaylist != null);

        /// <summary>
        /// The same stored instance is returned on every read, unlike the rebuilt playlist and cue
        /// commands.
        /// </summary>
        public ICommand DeleteActiveLibraryCommand => this._deleteActiveLibraryCommand;

        /// <summary>
        /// Gets the command that performs a copy. - PL038
        /// </summary>
        public ICommand CopyCuesCommand => new Pro.UI.Components.RelayCommand(this.OnCopyCuesCommand, this.OnCopyCuesCommandCanExecute);

        /// <summary>
        /// Gets the command that performs a paste. - PL038
        /// </summary>
        public ICommand PasteCuesCommand => new Pro.UI.Components.AsyncRelayCommand(this.OnPasteCuesCommandAsync, this.OnPasteCuesCommandCanExecute);

        /// <summary>
        /// Gets the command that performs a duplicate. - PL041
        /// </summary>
        public ICommand DuplicateCuesCommand => new Pro.UI.Components.AsyncRelayCommand(this.OnDuplicateCuesCommandAsync, this.OnDuplicateCuesCommandCanExecute);

        /// <summary>
        /// Gets the command that performs a delete. - PL038
        /// </summary>
        public ICommand DeleteCuesCommand { get; }

        public MediaBehaviorMenuModel PlaylistMediaBehaviorMenu { get; private set; }

        public MediaBehaviorMenuModel PresentationMediaBehaviorMenu { get; private set; }

        public MediaBehaviorMenuModel PlaylistMediaItemMediaBehaviorMenu { get; private set; }

        public MediaBehaviorMenuModel LibraryMediaBehaviorMenu { get; private set; }
        
        #endregion Properties

        #region Member Variables

        private int? _reservedImportIndex;

        private int _reservedImportCount;

        /// <summary>
        /// The core manager.
        /// </summary>
        private readonly ICoreManager _manager;

        private readonly IProContentDownloader _proContentDownloader;

        private readonly ITriggering _service;

        private readonly ILibraryService _libraryService;

        private readonly IPresentationFactory _presentationFactory;

        private readonly IApp _app;

        private readonly IProPresenterCueFactory _cueFactory;

        private readonly ILogger _logger;

        private readonly IMessageDialogService _messageDialogService;

        private readonly IPowerPointImportOptionsDialog _powerPointImportOptionsDialog;

        private readonly IProPresenterCueVMFactory _cueVmFactory;

        private readonly IGeneral _general;

        private readonly IUiDispatcher _uiDispatcher;

        private readonly IInternetAccess _internetAccess;

        private readonly ILocalization _localization;

        private readonly IFlagService _flagService;

        private readonly IHlsStreamWindowProvider _hlsStreamWindowProvider;

        private readonly IFileSelectorService _fileSelectorService;

        private readonly IFileFilterProvider _fileFilterProvider;

        private readonly IProPresenterResourceService _resourceService;

        private readonly ITimelineManager _timelineManager;

        private readonly ILibraryPrompt _prompt;

        private readonly IImportProcessFactory _importProcessFactory;

        private readonly IEntityFactory _entityFactory;

        private readonly ILibraryDeletionService _libraryDeletionService;

        /// <summary>
        /// Tracks cues currently browsed in the playlist view.
        /// Replaces them when a new set of cues is displayed
        /// and no other user of the document prevails.
        /// </summary>
        private readonly DocumentLeaseHolder _playlistDocuments;

        /// <summary>
        /// Tracks document cues opened from the context menu.
        /// This is separate from the playlist view document so that a
        /// context menu action does not keep alive documents being browsed.
        /// </summary>
        private readonly DocumentLeaseHolder _contextMenuDocument;

        /// <summary>
        /// Used for document lifetime management. Even though LibraryVM doesn't execute
        /// cues, it is a major user of them and must have the capability to hold them on
        /// the document connection.
        /// </summary>
        private readonly IDocumentLifecycleService? _documentLifecycle;

        private readonly IErrorReporter _errorReporter;

        private readonly Pro.UI.Components.AsyncRelayCommand _deleteLibraryCommand;

        private readonly Pro.UI.Components.AsyncRelayCommand _deleteActiveLibraryCommand;

        /// <summary>
        /// The active library
        /// </summary>
        private ILibrary _activeLibrary;

        /// <summary>
        /// A Value indicating whether should only show add to playlist menu items.
        /// </summary>
        private bool _showAddToPlaylistsOnly;

        /// <summary>
        /// A Value indicating whether should show move to menu items.
        /// </summary>
        private bool _showMoveTo;

        /// <summary>
        /// The active playlist.
        /// </summary>
        private IPlaylist<ProPresenterCue> _activePlaylist;

        /// <summary>
        /// The active cue.
        /// </summary>
        private IProPresenterCueVM _activeCue;

        #region Selection Changes

        /// <summary>
        /// Used to prevent recursive calls when changing selection between library models.
        /// </summary>
        private bool _ignoreSelectionChanges;

        /// <summary>
        /// The selected cue.
        /// </summary>
        private IProPresenterCueVM _selectedCue;

        private IDocumentAction? _followedSelectedAction;

        #endregion Selection Changes

        /// <summary>
        /// <c>true</c> if the next item added will be renamed in edit mode.
        /// </summary>
        private bool _renameNextItem = false;

        private bool _isReflowTargetReset;

        /// <summary>
        /// The reflow target cue.
        /// </summary>
        private IProPresenterCueVM _reflowTargetCue;

        private LibraryItemType _activeItemType;

        /// <summary>
        /// The selected cues destination.
        /// </summary>
        private OutputDestination? _selectedCuesDestination;

        private bool _applyTemplateMediaAction;

        private IPlaylist<ProPresenterCue> _selectedPlaylist;

        /// <summary>
        /// The cue collection.
        /// </summary>
        private DragDropPairedCollection<ProPresenterCue, IProPresenterCueVM> _cueVms;
        private bool _hideToolbars;

        /// <summary>
        /// Tracks the IDisposable for the "when collection changes" subscription
        /// so the ActiveCue is able to be unsubscribed when _cueVms is reset.
        /// </summary>
        private IDisposable? _cueVmsWhenCollectionChangesSubscription;

        /// <summary>
        /// This is true while the active library (or any library) is being deleted.
        /// It allows us to ignore any call to the OnActivePlaylistChanged handler.
        /// </summary>
        private bool _isLibraryDeletionInProgress = false;

        #endregion Member Variables
    }
}
