/*
 * The LibraryVM partial exposes the library UI's actions as bindable commands, declares its public
 * events and selection collections, and wires the view model together in its constructor. Most
 * command properties build a new RelayCommand on every get, pairing a handler with a can-execute
 * predicate that reads the current selection, the active library or playlist, or the PCO
 * consumer's busy flag. The constructor stores the injected services and creates the long-lived
 * commands. It builds the cue view-model collection and its two views, and subscribes to
 * SelectedCues so the output destination and relink state follow the selection. It then runs its
 * setup steps in a fixed order and ends with one more destination refresh.
 */
using System;
using System.Linq;
using System.Reactive.Linq;
using Pro.Common.Collections;
using Pro.Common.Utility;
using ProPresenter.RemoteFile;

namespace ProPresenter.ViewModels.Library
{
    public partial class LibraryVM : Pro.Common.Components.LinkedNotifyPropertyChangedBase, ProPresenter.UI.ViewModels.Library.ILibraryVM, ProPresenter.DO.ISizeableTarget, System.ComponentModel.INotifyPropertyChanged
    {

		/// <summary>
		/// Enabled only for a document cue whose action carries a presentation, and only while
		/// ActiveLibrary is null.
		/// </summary>
		public Pro.UI.Components.ICommand<ProPresenter.UI.ViewModels.Library.Cue.IProPresenterCueVM> ShowInLibraryCommand { get => new Pro.UI.Components.RelayCommand<ProPresenter.UI.ViewModels.Library.Cue.IProPresenterCueVM>(OnShowInLibraryCommand, (c) => c is ProPresenter.UI.ViewModels.Library.Cue.IDocumentCueVM { Document.DocumentAction.Presentation: not null } && ActiveLibrary == null); }
		/// <summary>
		/// No can-execute predicate is supplied, so the handler assigns whatever playlist argument
		/// it receives to ActivePlaylist.
		/// </summary>
		public Pro.UI.Components.ICommand<ProPresenter.DO.Playlists.IPlaylist<ProPresenter.DO.Cues.ProPresenterCue>> SelectPlaylistCommand { get => new Pro.UI.Components.RelayCommand<ProPresenter.DO.Playlists.IPlaylist<ProPresenter.DO.Cues.ProPresenterCue>>((p) => ActivePlaylist = p); }
		/// <summary>
		/// The predicate ignores the target library and only blocks while any selected row is still
		/// waiting; AddToLibraryCommand below uses the same rule.
		/// </summary>
		public Pro.UI.Components.ICommand<ProPresenter.DO.Librarian.ILibrary> MoveToLibraryCommand { get => new Pro.UI.Components.RelayCommand<ProPresenter.DO.Librarian.ILibrary>(OnMoveToLibraryCommand, (_) => !IsAnySelectedRowWaiting()); }
		public Pro.UI.Components.ICommand<ProPresenter.DO.Librarian.ILibrary> AddToLibraryCommand { get => new Pro.UI.Components.RelayCommand<ProPresenter.DO.Librarian.ILibrary>(OnAddToLibraryCommand, (_) => !IsAnySelectedRowWaiting()); }
        /// <summary>
        /// Takes the concrete Playlist type rather than IPlaylist, so only a non-null concrete
        /// playlist can be the target.
        /// </summary>
        public Pro.UI.Components.ICommand<ProPresenter.DO.Playlists.Playlist<ProPresenter.DO.Cues.ProPresenterCue>> AddToPlaylistCommand { get => new Pro.UI.Components.RelayCommand<ProPresenter.DO.Playlists.Playlist<ProPresenter.DO.Cues.ProPresenterCue>>(OnAddToPlaylistCommand, (p) => p is not null); }
        public Pro.UI.Components.ICommand<ProPresenter.UI.LibraryView.DropFilesCommandParameters> DropPlaylistFilesCommand { get => new Pro.UI.Components.RelayCommand<ProPresenter.UI.LibraryView.DropFilesCommandParameters>(OnDropPlaylistFilesCommand); }
		/// <summary>
		/// Enablement reads SelectedActiveCues, not SelectedCues, and the template argument itself
		/// is not checked.
		/// </summary>
		public Pro.UI.Components.ICommand<ProPresenter.DO.Themes.TemplateSlide> SelectTemplateCommand { get => new Pro.UI.Components.RelayCommand<ProPresenter.DO.Themes.TemplateSlide>(SelectTemplateCommandExecuted, (a) => SelectedActiveCues.Any()); }
        /// <summary>
        /// Depends on SelectedCue being a document cue with a DocumentAction; the arrangement
        /// argument plays no part in enablement.
        /// </summary>
        public Pro.UI.Components.ICommand<ProPresenter.DO.Arrangements.Arrangement> SelectArrangementCommand { get => new Pro.UI.Components.RelayCommand<ProPresenter.DO.Arrangements.Arrangement>(OnSelectArrangementCommand, (a) => SelectedCue is ProPresenter.UI.ViewModels.Library.Cue.IDocumentCueVM { DocumentAction: not null }); }
        public Pro.UI.Components.ICommand<ProPresenter.DO.Cues.MediaCue> TriggerMediaItemCommand { get => new Pro.UI.Components.RelayCommand<ProPresenter.DO.Cues.MediaCue>(OnTriggerMediaItemCommand, (m) => m is not null); }
        /// <summary>
        /// Refresh and Convert share one predicate: the PCO consumer must be idle and
        /// OnlyPCOPlaylistSelected must hold.
        /// </summary>
        public System.Windows.Input.ICommand RefreshPCOPlaylistCommand { get => new Pro.UI.Components.RelayCommand(OnRefreshPCOPlaylistCommand, () => !_manager.PCOConsumer.IsPCOBusy && OnlyPCOPlaylistSelected); }
        public System.Windows.Input.ICommand ConvertPCOPlaylistCommand { get => new Pro.UI.Components.RelayCommand(OnConvertPCOPlaylistCommand, () => !_manager.PCOConsumer.IsPCOBusy && OnlyPCOPlaylistSelected); }
        /// <summary>
        /// The can-execute pattern requires an IPcoCueVM whose Cue is a PCOCueBase, which is what
        /// lets the handler's `as` cast produce a non-null cue whenever the predicate was honoured.
        /// </summary>
        public Pro.UI.Components.ICommand<ProPresenter.UI.ViewModels.Library.Cue.IProPresenterCueVM> PCOUploadCommand { get => new Pro.UI.Components.RelayCommand<ProPresenter.UI.ViewModels.Library.Cue.IProPresenterCueVM>((p) => ProPresenter.DO.Playlists.PCOPlaylistHelper.UploadToPCO(_manager.PCOConsumer, (p.Cue as DO.Cues.PCO.PCOCueBase)), (p) => p is UI.ViewModels.Library.Cue.IPcoCueVM { Cue: ProPresenter.DO.Cues.PCO.PCOCueBase _ }); }
        /// <summary>
        /// Presentation and announcement variants share OnShowTriggered and CanShowTriggered and
        /// differ only in the OutputDestination they pass.
        /// </summary>
        public System.Windows.Input.ICommand ShowTriggeredPresentationCommand { get => new Pro.UI.Components.RelayCommand(() => OnShowTriggered(DO.OutputDestination.Presentation), () => CanShowTriggered(DO.OutputDestination.Presentation)); }
        public System.Windows.Input.ICommand ShowTriggeredAnnouncementCommand { get => new Pro.UI.Components.RelayCommand(() => OnShowTriggered(DO.OutputDestination.Announcement), () => CanShowTriggered(DO.OutputDestination.Announcement)); }
        /// <summary>
        /// Unlike ShowInLibraryCommand, this reads ActiveDocumentCue instead of a parameter and
        /// does not look at ActiveLibrary.
        /// </summary>
        public System.Windows.Input.ICommand RevealInLibraryCommand { get => new Pro.UI.Components.RelayCommand(OnRevealInLibraryCommand, () => ActiveDocumentCue?.DocumentAction?.Presentation is not null); }
		public Pro.UI.Components.ICommand<System.Windows.DependencyObject> GotFocusCommand { get => new Pro.UI.Components.RelayCommand<System.Windows.DependencyObject>(OnGotFocusCommand, (e) => e is not null); }
		/// <summary>
		/// The bool parameter gives the direction of travel. Library navigation continues only when
		/// moving down with at least one playlist present. PlaylistNavigationCrestedCommand below
		/// continues only when moving up with at least one library present. Neither handler uses
		/// the parameter.
		/// </summary>
		public Pro.UI.Components.ICommand<bool> LibraryNavigationCrestedCommand { get => new Pro.UI.Components.RelayCommand<bool>(d => OnLibraryNavigationCrestedCommand(), isDown => isDown && Playlists.Any()); }
		public Pro.UI.Components.ICommand<bool> PlaylistNavigationCrestedCommand { get => new Pro.UI.Components.RelayCommand<bool>(d => OnPlaylistNavigationCrestedCommand(), isDown => !isDown && Libraries.Any()); }
		public Pro.UI.Components.ICommand<ProPresenter.UI.ViewModels.Library.Cue.IProPresenterCueVM> UnlinkItemCommand { get => new Pro.UI.Components.RelayCommand<ProPresenter.UI.ViewModels.Library.Cue.IProPresenterCueVM>(OnUnlinkItemCommandExecute, OnUnlinkItemCommandCanExecute); }
        /// <summary>
        /// Hide and Show both route to OnToggleVisibilityCommand and differ only in the makeVisible
        /// flag each passes.
        /// </summary>
        public Pro.UI.Components.ICommand<ProPresenter.UI.ViewModels.Library.Cue.IProPresenterCueVM> HideItemCommand { get => new Pro.UI.Components.RelayCommand<ProPresenter.UI.ViewModels.Library.Cue.IProPresenterCueVM>((c) => OnToggleVisibilityCommand(c, makeVisible: true), c => c is not null); }
        public Pro.UI.Components.ICommand<ProPresenter.UI.ViewModels.Library.Cue.IProPresenterCueVM> ShowItemCommand { get => new Pro.UI.Components.RelayCommand<ProPresenter.UI.ViewModels.Library.Cue.IProPresenterCueVM>((c) => OnToggleVisibilityCommand(c, makeVisible: false), c => c is not null); }
        /// <summary>
        /// Unhiding all is offered only when the active playlist is the concrete Playlist type.
        /// </summary>
        public System.Windows.Input.ICommand UnhideAllItemsCommand { get => new Pro.UI.Components.RelayCommand(OnUnhideAllItems, () => ActivePlaylist is ProPresenter.DO.Playlists.Playlist<ProPresenter.DO.Cues.ProPresenterCue>); }
        /// <summary>
        /// Reports the first sizeable target's size, or Zero when none exists. For example, with
        /// two presentation cues selected, the first one's size is used.
        /// </summary>
        public Pro.Common.Mathematics.Vector2<double> Size => SizeableTargets.FirstOrDefault()?.Size ?? Pro.Common.Mathematics.Vector2<double>.Zero;
        /// <summary>
        /// OfType skips non-document cues, and NonNull drops document cues whose DocumentAction or
        /// Presentation is null.
        /// </summary>
        private System.Collections.Generic.IEnumerable<ProPresenter.DO.ISizeableTarget> SizeableTargets => SelectedCues.OfType<ProPresenter.UI.ViewModels.Library.Cue.IDocumentCueVM>().Select((d) => d.DocumentAction?.Presentation).NonNull();
        /// <summary>
        /// A missing NewColor falls back to the default value of its type before the header colour
        /// handler runs.
        /// </summary>
        public Pro.UI.Components.ICommand<Pro.Common.Utility.ColorPair> ColorChangeFinishedCommand { get => new Pro.UI.Components.RelayCommand<Pro.Common.Utility.ColorPair>((c) => OnChangeHeaderColorCommand(c.NewColor ?? default), (c) => SelectedCues.Any()); }
		/// <summary>
		/// Requires at least one selected cue and either an active library or an active playlist.
		/// </summary>
		public Pro.UI.Components.ICommand<ProPresenter.DO.OutputDestination> ChangeOutputDestinationCommand { get => new Pro.UI.Components.RelayCommand<ProPresenter.DO.OutputDestination>(OnChangeOutputDestinationCommandExecuted, (d) => AreAnyCuesSelected() && (ActiveLibrary is not null || ActivePlaylist is not null)); }
		/// <summary>
		/// The explicit Predicate cast selects which RelayCommand constructor overload receives
		/// CanDropAsset.
		/// </summary>
		public Pro.UI.Components.ICommand<ProPresenter.UI.ProContent.ProContentDropParameter<ProPresenter.DO.Playlists.GeneralPlaylist>> DropProContentAssetCommand { get => new Pro.UI.Components.RelayCommand<ProPresenter.UI.ProContent.ProContentDropParameter<ProPresenter.DO.Playlists.GeneralPlaylist>>(DropProContentAssetCommandExecuted, (System.Predicate<ProPresenter.UI.ProContent.ProContentDropParameter<ProPresenter.DO.Playlists.GeneralPlaylist>>)CanDropAsset); }
        /// <summary>
        /// There is no can-execute check. If the selected cue is not a document cue, or its
        /// presentation is not a CustomPresentation, the event is raised with a null presentation.
        /// With no subscribers nothing happens.
        /// </summary>
        public System.Windows.Input.ICommand EditSelectedPresentationFromContextMenuCommand { get => new Pro.UI.Components.RelayCommand(() => PresentationEdited?.Invoke(ProPresenter.UI.Commands.ShowSource.Library, (SelectedCue as ProPresenter.UI.ViewModels.Library.Cue.IDocumentCueVM)?.DocumentAction?.Presentation as ProPresenter.DO.Presentation.CustomPresentation, ProPresenter.DO.EditMode.Mimic)); }
        public Pro.UI.Components.ICommand<ProPresenter.DO.Media.TriggerLayer> SetMediaTargetLayerCommand { get => new Pro.UI.Components.RelayCommand<ProPresenter.DO.Media.TriggerLayer>(OnSetMediaTargetLayerCommand); }
        /// <summary>
        /// Assigned once in the constructor, so one instance tracks the selected media cues for the
        /// view model's lifetime.
        /// </summary>
        public System.Windows.Input.ICommand RelinkCommand { get; }
        public event System.Action<Pro.Common.Components.Reversibility.UndoStack>? StackChanged;
        public event System.Action<ProPresenter.UI.PresentationLibrary.NewPresentationEventArgs>? NewPresentationCreated;
        public event System.Action<ProPresenter.UI.Commands.ShowSource, ProPresenter.DO.Presentation.CustomPresentation?, ProPresenter.DO.EditMode>? PresentationEdited;
        private string _filterText = string.Empty;
        /// <summary>
        /// These selection collections are created once and never replaced. SelectedCues in
        /// particular is observed by the constructor to drive destination and relink updates.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<ProPresenter.DO.Librarian.ILibrary> SelectedLibraries { get; } = new System.Collections.ObjectModel.ObservableCollection<ProPresenter.DO.Librarian.ILibrary>();
        public System.Collections.ObjectModel.ObservableCollection<ProPresenter.DO.Playlists.IPlaylist<ProPresenter.DO.Cues.ProPresenterCue>> SelectedPlaylists { get; } = new System.Collections.ObjectModel.ObservableCollection<ProPresenter.DO.Playlists.IPlaylist<ProPresenter.DO.Cues.ProPresenterCue>>();
        public System.Collections.ObjectModel.ObservableCollection<ProPresenter.UI.ViewModels.Library.Cue.IProPresenterCueVM> SelectedCues { get; } = new System.Collections.ObjectModel.ObservableCollection<ProPresenter.UI.ViewModels.Library.Cue.IProPresenterCueVM>();

        /// <summary>
        /// The nullable prompt and the optional documentService change behaviour: documentService
        /// decides which relink command is built.
        /// </summary>
        public LibraryVM(
            ProPresenter.Controller.ICoreManager manager,
            ProPresenter.UI.ViewModels.IPlaylistTemplateCollectionVM playlistTemplatesVM,
            Pro.Common.MessageService.IMessageService messageService,
            ProPresenter.DO.ProContent.IProContentDownloader proContentDownloader,
            ProPresenter.DO.IThemeService themeService,
            ProPresenter.DO.Settings.IApp app,
            ILibraryService libraryService,
            ProPresenter.Controller.ITriggeringFactory triggeringFactory,
            ProPresenter.DO.Presentation.IPresentationFactory presentationFactory,
            ProPresenter.DO.IProPresenterResourceService resourceService,
            ProPresenter.Data.Crdt.ILibraryDeletionService libraryDeletionService,
            ProPresenter.Controller.ITimelineManager timelineManager,
            ILibraryPrompt? prompt,
            ProPresenter.DO.Import.IImportProcessFactory importProcessFactory,
            Pro.Entity.IEntityFactory entityFactory,
            Pro.UI.Utility.IFileSelectorService fileSelectorService,
            Pro.Common.FileSystem.IFileFilterProvider fileFilterProvider,
            ProPresenter.DO.Playlists.IProPresenterCueFactory cueFactory,
            Pro.Common.Logging.ILogger logger,
            Pro.UI.DialogService.IMessageDialogService messageDialogService,
            IPowerPointImportOptionsDialog powerPointImportOptionsDialog,
            ProPresenter.UI.ViewModels.Library.Cue.IProPresenterCueVMFactory cueVMFactory,
            ProPresenter.DO.Settings.IGeneral general,
            Pro.Common.Dispatcher.IUiDispatcher uiDispatcher,
            Pro.Common.Utility.IInternetAccess internetAccess,
            Pro.Localization.Services.ILocalization localization,
            Pro.Common.FeatureFlag.IFlagService flagService,
            ProPresenter.DO.Media.HlsStream.IHlsStreamWindowProvider hlsStreamWindowProvider,
            bool initializeImportPrompt,
            Pro.CoreApplication.Workspace.ICloudWorkspaceService cloudWorkspaceService,
            ProPresenter.DO.Documents.IDocumentLifecycleService documentLifecycleService,
            Pro.CoreApplication.Document.IDocumentService? documentService = null
            ) : base()

        {
            PlaylistTemplatesVM = playlistTemplatesVM;
            _flagService = flagService;
            _proContentDownloader = proContentDownloader;
            _app = app;
            _manager = manager;
            // The triggering service is created with the Library trigger source, so triggers
            // issued from this view model are attributed to the library.
            _service = triggeringFactory.Create(ProPresenter.Controller.TriggerSource.Library);
            _libraryService = libraryService;
            _presentationFactory = presentationFactory;
            _timelineManager = timelineManager;
            _prompt = prompt;
            _cueFactory = cueFactory;
            _logger = logger;
            _messageDialogService = messageDialogService;
            _fileSelectorService = fileSelectorService;
            _fileFilterProvider = fileFilterProvider;
            _powerPointImportOptionsDialog = powerPointImportOptionsDialog;
            _cueVmFactory = cueVMFactory;
            _general = general;
            _uiDispatcher = uiDispatcher;
            _internetAccess = internetAccess;
            _localization = localization;
            _hlsStreamWindowProvider = hlsStreamWindowProvider;
            _importProcessFactory = importProcessFactory;
            _entityFactory = entityFactory;
            _resourceService = resourceService;
            _libraryDeletionService = libraryDeletionService;
            // Playlist documents and the context-menu document get separate lease holders on the
            // same lifecycle service, so their leases are held independently.
            _playlistDocuments = new ProPresenter.DO.Documents.DocumentLeaseHolder(documentLifecycleService);
            _contextMenuDocument = new ProPresenter.DO.Documents.DocumentLeaseHolder(documentLifecycleService);
            _documentLifecycle = documentLifecycleService;

            // The collection expressions copy the libraries into a new array when the command
            // runs, so deletion works on a snapshot rather than the live selection.
            _deleteLibraryCommand = new Pro.UI.Components.AsyncRelayCommand(() => OnDeleteLibraryCommandAsync([.. SelectedLibraries]), () => CanDeleteSelectedLibraries());
            _deleteActiveLibraryCommand = new Pro.UI.Components.AsyncRelayCommand(() => OnDeleteLibraryCommandAsync([.. ActiveLibrary.ToEnumerable()]), () => CanDeleteActiveLibrary());
            DeleteCuesCommand = new Pro.UI.Components.AsyncRelayCommand(OnDeleteCuesCommandAsync, OnDeleteCuesCommandCanExecute);
            // AllowConcurrentExecutions lets several renames run at once instead of disabling the
            // command while one is in flight.
            RenameLibraryCommand = new CommunityToolkit.Mvvm.Input.AsyncRelayCommand<(ProPresenter.DO.Librarian.ILibrary library, string name)>(
                (rename) => rename.library.RenameAsync(rename.name),
                CommunityToolkit.Mvvm.Input.AsyncRelayCommandOptions.AllowConcurrentExecutions
            );

            // AddNewPresentationAsync is handed over as the callback the new-presentation view
            // model invokes to create a presentation.
            NewPresentationVM = new(AddNewPresentationAsync, this, app, themeService);

            // Theme picker updates arrive through HandleSettingsUpdated, which keeps the template
            // media-action flag current.
            messageService.SubscribeToMessage<ProPresenter.DO.Themes.ThemePickerSettingsUpdatedMessage>(HandleSettingsUpdated);
            // The paired collection creates a view model per cue through the factory, disposes a
            // view model when it leaves, and maps a view model back to its cue via c.Cue.
            _cueVms = new Pro.Common.Collections.DragDropPairedCollection<ProPresenter.DO.Cues.ProPresenterCue, ProPresenter.UI.ViewModels.Library.Cue.IProPresenterCueVM>(null, _cueVmFactory.Create, c => c.Dispose(), c => c.Cue);
            // Two separate views over the same _cueVms collection, so each can carry its own
            // filtering or sorting without affecting the other.
            CueCollectionView = new System.Windows.Data.CollectionViewSource { Source = _cueVms }.View;
            HiddenCueCollectionView = new System.Windows.Data.CollectionViewSource { Source = _cueVms }.View;

            // Every change to SelectedCues recomputes the selected cues' output destination.
            var cueCollectionChanged = SelectedCues.WhenCollectionChanges();
            cueCollectionChanged.Subscribe(_ => UpdateSelectedCuesDestination());

            // Projects each selection change to the selected media cues, starting with the current
            // selection so the relink command has a value before any change occurs.
            var selectedCueMediaObservable = ProPresenter.RemoteFile.RemoteFileHelper.WhenMediaValidityUpdates(cueCollectionChanged.Select(_ => SelectedCues.Select(vm => vm.Cue).OfType<ProPresenter.DO.Cues.MediaCue>()).StartWith(SelectedCues.Select(vm => vm.Cue).OfType<ProPresenter.DO.Cues.MediaCue>()));
            // With a document service, the overload that also takes the cloud workspace and dialog
            // services is used. Otherwise only file selection and import are supplied.
            RelinkCommand = documentService is not null
                ? selectedCueMediaObservable.ToRelinkCommand(GetSelectedMediaCues, fileSelectorService, importProcessFactory, cloudWorkspaceService, documentService, messageDialogService)
                : selectedCueMediaObservable.ToRelinkCommand(GetSelectedMediaCues, fileSelectorService, importProcessFactory);

            SetupManager();

            SetupCalendarService();

            // Import prompts are set up only when the caller asks for them.
            if (initializeImportPrompt)
            {
                SetImportPrompts();
            }

            LoadActiveItems();

            HookupPropertyChanges();

            SetupPlaylists();
            SetupLibraries();

            // The subscription above fires only on later changes, so this call brings the
            // destination up to date after all setup has run.
            UpdateSelectedCuesDestination();
        }

        /// <summary>
        /// Handles only theme picker updates for the General group and ignores any other message or
        /// group.
        /// </summary>
        private void HandleSettingsUpdated(Pro.Common.MessageService.IMessage message)
        {
            if (message is ProPresenter.DO.Themes.ThemePickerSettingsUpdatedMessage themePickerSettingsUpdatedMessage && themePickerSettingsUpdatedMessage.Model.ContextualGroup == ProPresenter.DO.Themes.ThemePickerGroup.General)
            {
                // Stores whether applying a template should also apply its media action, taken
                // from the updated model.
                _applyTemplateMediaAction = themePickerSettingsUpdatedMessage.Model.MediaActionEnabled;
            }
        }
    }
}
