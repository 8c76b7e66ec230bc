/*
 * View model for the media bin. It owns a MediaPlaylistVM for local playlists and a header
 * navigator that switches between those playlists and ProContent groups. It exposes commands to
 * create, import, cut, copy, paste, duplicate, delete, sort and trigger media cues, and it keeps
 * the global background transition in step with the app settings. The constructor persists
 * transition-provider changes to _app, watches workspace changes and download-complete messages,
 * and links ActivePlaylist and SelectedRootElement so that setting one clears the other. Most
 * editing commands end by raising StackChanged with the playlists' undo stack.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using Microsoft.Win32;
using Pro.Common;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.Downloads.CompletedMessages;
using Pro.Common.FeatureFlag;
using Pro.Common.FileSystem;
using Pro.Common.Background;
using Pro.Common.Logging;
using Pro.Common.MessageService;
using Pro.Common.Nullability;
using Pro.Common.Time;
using Pro.DO;
using Pro.DO.Storage;
using Pro.DO.Transitions;
using Pro.DO.Transitions.Descriptions;
using Pro.Localization;
using Pro.SerializationInterop.RVProtoData;
using Pro.UI.Components;
using Pro.UI.DialogService;
using Pro.UI.Utility;
using ProPresenter.Controller;
using ProPresenter.Controller.Outputs;
using ProPresenter.Controller.Triggering;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.LiveVideo;
using ProPresenter.DO.Media;
using ProPresenter.DO.Media.HlsStream;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.ProContent;
using ProPresenter.DO.ProContent.Model.Asset;
using ProPresenter.DO.Repositories;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Transitions;
using ProPresenter.DO.Workspaces;
using ProPresenter.UI;
using ProPresenter.UI.MediaLibrary;
using ProPresenter.UI.MediaOnDemand;
using ProPresenter.UI.PresentationView;
using ProPresenter.UI.ProContent;
using ProPresenter.UI.ViewModels.MediaLibrary;
using ProPresenter.UI.ViewModels.MediaOnDemand;
using ProPresenter.UI.ViewModels.ProContent;
using ProPresenter.UI.ViewModels.ProContent.Group;
using ProPresenter.ViewModels.ProContent;
using ProPresenter.ViewModels.ProContent.Asset;
using IFlagService = Pro.Common.FeatureFlag.IFlagService;
using TriggerSource = ProPresenter.Controller.TriggerSource;

namespace ProPresenter.ViewModels.MediaLibrary {
	public partial class MediaLibraryVM : LinkedNotifyPropertyChangedBase, IMediaLibraryVM, ITransitionControl {
		private readonly ICoreManager _manager;
		private readonly ITriggering _service;
		private readonly IVisualPlaylistCollection _playlists;
		private readonly IProContentDownloader _downloader;
		private readonly IFileSelectorService _fileSelectorService;
		private readonly IApp _app;
		private readonly IMessageDialogService _messageDialogService;
		private readonly IInternalProContentVM _proContentVM;
		private readonly IFileFilterProvider _fileFilterProvider;
		/// <summary>
		/// Cached so OnWorkspacesDataModified can tell whether the active workspace really changed
		/// before re-querying the hot-folder command.
		/// </summary>
		private IWorkspace _activeWorkspace;
		/// <summary>
		/// Kept so NotifyCanExecuteChanged reaches the same instance that NewHotFolderCommand hands
		/// out; the other command properties build a new RelayCommand on every read.
		/// </summary>
		private RelayCommand _newHotFolderCommand;
		/// <summary>
		/// Seeded from _app.MediaBinRowCapacity in the constructor; the RowCapacity setter writes
		/// each change back to _app.
		/// </summary>
		private int _rowCapacity;
		private PanelViewType _viewType;
		/// <summary>
		/// Set to true just before a new playlist or group folder is created; nothing in this class
		/// sets it back to false.
		/// </summary>
		private bool _renameNextItem;
		/// <summary>
		/// Optional; it may be null and is passed unchanged to MediaBehaviorClick.Consumes when a
		/// thumbnail is triggered.
		/// </summary>
		private IMediaBehaviorMock _mediaBehaviorMock;
		
	#region Properties

		public IMediaPlaylistVM PlaylistVM { get; }
		public IProContentVM ProContentVM => _proContentVM;

		public IMediaBinHeaderNavigatorVM HeaderNavigatorVM { get; }

		/// <summary>
		/// Null when no playlist item is selected or the selected item has no cue.
		/// </summary>
		public MediaCue SelectedMediaCue => PlaylistVM.SelectedPlaylistItem?.MediaCue;

		/// <summary>
		/// The getter reports only the first selected cue's transition, but the setter applies the
		/// value to every selected item that has a media action. If all of them already hold the
		/// value, nothing is committed or raised. The undo commit is opened on the first selected
		/// cue's stack, and the callback given to EndCommit raises the same notification again.
		/// </summary>
		public TransitionParameters SelectedMediaCueTransition {
			get => SelectedMediaCue?.MediaAction?.SelectedTransition;
			set {
				// NotNull drops selected items whose cue or media action is missing, so those
				// items are skipped rather than failing.
				var mediaActions = PlaylistVM.SelectedPlaylistItems.Select(m => m.MediaCue?.MediaAction).NotNull().ToArray();
				if (mediaActions.Any(mediaAction => mediaAction.SelectedTransition != value)) {
					SelectedMediaCue?.UndoStack?.BeginCommit(UndoActionTypes.MediaTransition.ToAction());
					foreach (var ma in mediaActions) {
						ma.SelectedTransition = value;
					}
					OnPropertyChanged(nameof(SelectedMediaCueTransition));
					SelectedMediaCue?.UndoStack?.EndCommit(null, () => { OnPropertyChanged(nameof(SelectedMediaCueTransition)); });
				}
			}
		}


		/// <summary>
		/// Changes go through SetValue, whose callback stores the new value in
		/// _app.MediaBinRowCapacity. ViewType below is persisted the same way.
		/// </summary>
		public int RowCapacity {
			get => _rowCapacity;
			set => SetValue(nameof(RowCapacity), ref _rowCapacity, value, (o, n) => _app.MediaBinRowCapacity = n);
		}

		public TransitionHandler TransitionHandler { get; }

		/// <summary>
		/// The value lives on _manager, not in a field. The setter moves the Duration listener from
		/// the old transition object to the new one, so only the current transition writes its
		/// duration to the app settings.
		/// </summary>
		public TransitionParameters SelectedTransition {
			get => _manager.BackgroundTransition;
			set {
				if ( _manager.BackgroundTransition != null ) {
					_manager.BackgroundTransition.PropertyChanged -= OnSelectedTransitionPropertyChanged;
				}
				_manager.BackgroundTransition = value;
				if( _manager.BackgroundTransition != null ) {
					_manager.BackgroundTransition.PropertyChanged += OnSelectedTransitionPropertyChanged;
				}
			}
		}


		public ssAPIOutput OutputController { get; }

		public PanelViewType ViewType {
			get => _viewType;
			set => SetValue(nameof(ViewType), ref _viewType, value, (o, n) => _app.MediaBinViewType = n);
		}

		public bool RenameNextItem {
			get => _renameNextItem;
			set => SetValue(nameof(RenameNextItem), ref _renameNextItem, value);
		}


	#endregion
	#region Commands

		public ICommand NewGroupFolderCommand => new RelayCommand(OnNewGroupFolderCommand);
		public ICommand NewHotFolderCommand => _newHotFolderCommand ??= new RelayCommand(OnNewHotFolderCommand, CanAddSmartPlaylist);
		public ICommand NewPlaylistCommand => new RelayCommand(OnNewPlaylistCommand);
		/// <summary>
		/// Enabled only for smart playlists whose HidesMembers is true.
		/// </summary>
		public ICommand<IPlaylist<MediaCue>> ChooseSmartPlaylistFolderCommand => new RelayCommand<IPlaylist<MediaCue>>(OnChooseSmartPlaylistFolderCommand, playlist => playlist is SmartPlaylist { HidesMembers: true });
		public ICommand<ImportMediaCommandParameters> AddFilesCommand => new RelayCommand<ImportMediaCommandParameters>(OnImportMediaCommand);
		/// <summary>
		/// IsPlaylistEditable treats a null playlist as editable, so with no active playlist this
		/// command is still enabled.
		/// </summary>
		public ICommand AddNewMediaCommand => new RelayCommand(OnAddNewMediaCommand, () => IsPlaylistEditable(PlaylistVM.ActivePlaylist));
		public ICommand ImportMediaCommand => new RelayCommand<ImportMediaCommandParameters>(OnImportMediaCommand);
		public ICommand<SortMediaItemsCommandParameter> SortMediaItemsCommand => new RelayCommand<SortMediaItemsCommandParameter>(OnSortMediaItems);
		public ICommand<IMediaCueThumbnailVM> TriggerMediaItemCommand => new RelayCommand<IMediaCueThumbnailVM>(OnTriggerMediaItemCommand, m => m?.MediaCue?.MediaAction?.Media is not null);
		public ICommand GotFocusCommand => new RelayCommand(ActivateMediaLibraryUndoStack);
		public ICommand<TransitionParameters> SetMediaTransitionCommand => new RelayCommand<TransitionParameters>(OnSetMediaTransitionCommand);
		public ICommand CopyCommand => new RelayCommand(OnCopyCommand, CanCutCopy);
		public ICommand CutCommand => new RelayCommand(OnCutCommand, () => CanCutCopy() && IsPlaylistEditable(PlaylistVM.ActivePlaylist));
		public ICommand PasteCommand => new RelayCommand(OnPasteCommand, () => ClipboardManagerHelper.CanPasteIntoCollection<MediaCue>() && IsPlaylistEditable(PlaylistVM.ActivePlaylist));
		public ICommand DuplicateCommand => new RelayCommand(OnDuplicateCommand, () => CanCutCopy() && IsPlaylistEditable(PlaylistVM.ActivePlaylist));
		/// <summary>
		/// Needs an editable active playlist and at least one selected item.
		/// </summary>
		public ICommand DeleteCommand => new RelayCommand(OnDeleteCommandAsync, () => IsPlaylistEditable(PlaylistVM.ActivePlaylist) && PlaylistVM.SelectedPlaylistItems.Any());

		/// <summary>
		/// Passes the selected cue's live video input, which is null when nothing is selected.
		/// </summary>
		public ICommand OpenLiveVideoSetupCommand => new RelayCommand(() => OpenLiveVideoSetup?.Invoke(SelectedMediaCue?.LiveVideoInput));

		/// <summary>
		/// The guard requires the active playlist to be a VisualPlaylist with at least one item,
		/// which is also what GetActiveVisualPlaylist needs to avoid throwing.
		/// </summary>
		public ICommand TriggerPreviousBackgroundCommand => new RelayCommand(() => _service.TriggerPreviousBackground(GetActiveVisualPlaylist()), CanTriggerBackground);
		public ICommand TriggerNextBackgroundCommand => new RelayCommand(() => _service.TriggerNextBackground(GetActiveVisualPlaylist()), CanTriggerBackground);
		public ICommand<ProContentDropParameter<VisualPlaylist>> DropProContentAssetCommand => new RelayCommand<ProContentDropParameter<VisualPlaylist>>(DropProContentAssetCommandExecuted, CanDropAsset);

		#endregion

		#region Events

		/// <summary>
		/// Raised with the playlists' undo stack after each edit and on focus, so the host can make
		/// that stack the current one.
		/// </summary>
		public event Action<UndoStack> StackChanged;

		public event Action<LiveVideoInput> OpenLiveVideoSetup;

		#endregion

		#region Ctor & Initializers

		/// <summary>
		/// The order matters here. Transition state is set up before PlaylistVM, and
		/// HeaderNavigatorVM is built only after both PlaylistVM and _proContentVM exist. The
		/// property links are added last, once every view model they observe has been assigned.
		/// </summary>
		public MediaLibraryVM(ICoreManager manager, 
			ssAPIOutput outputController,
			IProContentDownloader proContentDownloader,
			IInternalProContentVM proContentVM,
			IMessageService messageService, 
			IApp app, 
			IFileSelectorService fileSelectorService, 
			IVisualPlaylistCollection playlists,
			IOutputRepository outputRepository,
			IMediaActionService mediaActionService,
			IMediaCueThumbnailOverlayVMFactory overlayVMFactory,
			ITriggeringFactory tirggeringFactory,
			ITransitionSet transitions,
			IProPresenterDOFactoryProvider factoryProvider,
			IMessageDialogService messageDialogService,
			IUiDispatcher uiDispatcher,
			IFileFilterProvider fileFilterProvider,
			IFlagService flagService,
			IHlsStreamWindowProvider hlsStreamWindowProvider,
			IThumbnailDiagnosticPresenter? thumbnailDiagnostics = null,
			IMediaBehaviorMock? mediaBehaviorMock = null) {
			_manager = manager;
			// Every trigger issued from this view model is tagged with the ProPresenter trigger
			// source.
			_service = tirggeringFactory.Create(TriggerSource.ProPresenter);
			_downloader = proContentDownloader;
			_fileSelectorService = fileSelectorService;
			_playlists = playlists;
			_app = app;
			_messageDialogService = messageDialogService;
			_fileFilterProvider = fileFilterProvider;
			// These values are written to the fields directly, so seeding them does not run the
			// setters' write-back to _app.
			_rowCapacity = _app.MediaBinRowCapacity;
			_viewType = _app.MediaBinViewType;

			// The provider starts from the stored global type, auto duration and advanced
			// transition. The stored advanced transition is resolved against the output
			// controller's available transitions.
			var transitionProvider = new GlobalTransitionProvider(transitions, _app.GlobalBackgroundTransitionType, _app.GlobalBackgroundAutoTransitionDuration, _app.GlobalBackgroundAdvancedTransition?.ToTransition(outputController.AvailableTransitions));
			// Each change to the provider's stored state is saved straight back to the matching
			// _app setting.
			transitionProvider.PropertyChanged += (s, e) => {
				switch (e.PropertyName) {
				case nameof(GlobalTransitionProvider.StoredAutoParameters):
					_app.GlobalBackgroundAutoTransitionDuration = transitionProvider.StoredAutoParameters.Duration;
					break;
				case nameof(GlobalTransitionProvider.StoredAdvancedParameters):
					_app.GlobalBackgroundAdvancedTransition = transitionProvider.StoredAdvancedParameters?.Serialize();
					break;
				case nameof(GlobalTransitionProvider.ActiveStoreType):
					// A null active store type is saved as the enum's default value.
					_app.GlobalBackgroundTransitionType = transitionProvider.ActiveStoreType.GetValueOrDefault();
					break;
				}
			};

			_activeWorkspace = CommonPaths.Workspaces.FirstOrDefault(w => w.Active);
			CommonPaths.Workspaces.DataModified += OnWorkspacesDataModified;
			// Assigned eagerly so that the instance notified by OnWorkspacesDataModified exists
			// even before the property is first read.
			_newHotFolderCommand = new RelayCommand(OnNewHotFolderCommand, CanAddSmartPlaylist);

			// Setting SelectedTransition through the property also hooks its Duration listener.
			// TransitionFinalized later routes each finalized transition back through the same
			// setter.
			SelectedTransition = transitionProvider.GetTransition(transitions);
			TransitionHandler = new TransitionHandler(transitions, transitionProvider);
			TransitionHandler.ActivateTransition(SelectedTransition);
			TransitionHandler.TransitionFinalized += UpdateTransition;
			
			// The thumbnail factory receives OpenLiveVideoSetupCommand, which reads
			// SelectedMediaCue when it runs rather than when it is built.
			PlaylistVM = new MediaPlaylistVM(_manager, new MediaCueThumbnailVMFactory(overlayVMFactory, OpenLiveVideoSetupCommand), playlists, outputRepository, mediaActionService, app, factoryProvider, flagService, hlsStreamWindowProvider, uiDispatcher, thumbnailDiagnostics);
			_mediaBehaviorMock = mediaBehaviorMock;

			_proContentVM = proContentVM;
			HeaderNavigatorVM = new MediaBinHeaderNavigatorVM(ProContentVM, PlaylistVM);
			_proContentVM.SetParent(HeaderNavigatorVM);

			OutputController = outputController;

			// Each link clears the other side only when its own new value is non-null. Clearing
			// one side to null therefore does not bounce back and clear the other.
			LinkAction(nameof(PlaylistVM.ActivePlaylist), () => {
				if (PlaylistVM.ActivePlaylist is not null) {
					ProContentVM.SelectedRootElement = null;
				}
			});

			LinkAction(nameof(ProContentVM.SelectedRootElement), () => {
				if (ProContentVM.SelectedRootElement is not null) {
					PlaylistVM.ActivePlaylist = null;
				}
			});

			// Changes raised by ProContentVM are relayed through RaiseLinkedValues, in the same
			// way as the manager and PlaylistVM changes hooked up below.
			ProContentVM.PropertyChanged += RaiseLinkedValues;

			HookupLinkedProperties();

			// The message service is optional; without one, completed downloads are not added to
			// the bin.
			if (messageService != null) {
				messageService.SubscribeToMessage<MediaDownloadCompletedMessage<VisualPlaylist>>(MediaStoreDownloadCompleted);
			}
		}
		
		void OnWorkspacesDataModified(IWorkspaceCollection collection) {
			var newActiveWorkspace = CommonPaths.Workspaces.FirstOrDefault(w => w.Active);
			if (newActiveWorkspace != _activeWorkspace) {
				_activeWorkspace = newActiveWorkspace;
				_newHotFolderCommand?.NotifyCanExecuteChanged();
			}
		}

		/// <summary>
		/// Selects the first group that is not a search group. Through the link above, this also
		/// clears the active playlist.
		/// </summary>
		public void ActivateProContent() {
			if (ProContentVM.SelectedRootElement == null) {
				var firstAvailableGroup = ProContentVM.Groups.FirstOrDefault(g => g is not IProContentSearchGroupVM);
				if (firstAvailableGroup != null) {
					ProContentVM.SelectedRootElement = firstAvailableGroup;
				}
			}
		}

		/// <summary>
		/// Chooses the first VisualPlaylist that Flatten yields from the playlist tree, and only if
		/// no playlist is active yet.
		/// </summary>
		public void ActivateMediaBin() {
			if (PlaylistVM.ActivePlaylist is null) {
				PlaylistVM.ActivePlaylist = PlaylistVM.Playlists.Flatten().FirstOrDefault(p => p is VisualPlaylist);
			}
		}

		/// <summary>
		/// The casts rely on CanDropAsset having accepted the parameter. The import task is started
		/// with ExecuteAsync and not awaited here.
		/// </summary>
		private void DropProContentAssetCommandExecuted(ProContentDropParameter<VisualPlaylist> parameter) {
			var asset = (IProContentDownloadableAsset)((IProContentAssetVMInternal) parameter.Asset).Asset;
			_downloader.ImportAssetAsync(asset, parameter.Target).ExecuteAsync();
		}

		private static bool CanDropAsset(ProContentDropParameter<VisualPlaylist> parameter) {
			return parameter.Asset is IProContentAssetVMInternal { Asset: IProContentDownloadableAsset } ;
		}

		/// <summary>
		/// Only downloads aimed at the media bin with a target playlist are handled. The code
		/// records whether the target was already in the collection, inserts it after the active
		/// playlist, and adds the downloaded file. A playlist that was new is discarded again if
		/// InsertFiles returns true but the playlist still has no items.
		/// </summary>
		private void MediaStoreDownloadCompleted(IMessage fileDownloaded) {
			if (fileDownloaded is MediaDownloadCompletedMessage<VisualPlaylist> downloader && downloader.TargetType == MediaDownloadTarget.MediaBin && downloader.Target is not null) {
				VisualPlaylist addNewPlaylistInCallback = downloader.Target;
				var insertNewPlaylist = !_playlists.GetPlaylists(p => p.ID == addNewPlaylistInCallback.ID).Any();
				addNewPlaylistInCallback.InsertPlaylist(_playlists, PlaylistVM.ActivePlaylist?.ID);
				var successfulInsert = addNewPlaylistInCallback.InsertFiles(new RelativePath(downloader.FullFilePath, false).ToEnumerable(), true, true);
				if (successfulInsert && insertNewPlaylist && addNewPlaylistInCallback.Count == 0) {
					addNewPlaylistInCallback.DiscardInsertedPlaylist(_playlists);
				}
				ActivateMediaLibraryUndoStack();
			}
		}

		/// <summary>
		/// Only Duration changes are persisted; other transition property changes are ignored here.
		/// </summary>
		private void OnSelectedTransitionPropertyChanged(object sender, PropertyChangedEventArgs e) {
			if (e.PropertyName == nameof(TransitionParameters.Duration))
			{
				var transition = sender as TransitionParameters;
				if (transition is not null) {
					var duration = transition.Duration;
					_app.GlobalBackgroundAutoTransitionDuration = duration;
				}
			}
		}

		private void UpdateTransition(TransitionParameters newTransition)
		{
			SelectedTransition = newTransition;
		}

		/// <summary>
		/// A change to SelectedPlaylistItem re-raises both SelectedMediaCueTransition and
		/// SelectedMediaCue. A change to the manager's BackgroundTransition re-raises
		/// SelectedTransition.
		/// </summary>
		private void HookupLinkedProperties() {
			LinkProperties(nameof(PlaylistVM.SelectedPlaylistItem), nameof(SelectedMediaCueTransition), nameof(SelectedMediaCue));
			LinkProperties(nameof(ICoreManager.BackgroundTransition), nameof(SelectedTransition));
			if( _manager != null) {
				_manager.PropertyChanged += RaiseLinkedValues;
			}
			PlaylistVM.PropertyChanged += RaiseLinkedValues;
		}

		/// <summary>
		/// ShouldSetNewPlaylistActive is true only while AddNewPlaylist runs, so PlaylistVM
		/// activates just the playlist created here. The new playlist has an empty name, and
		/// RenameNextItem lets the view start renaming it.
		/// </summary>
		private void OnNewPlaylistCommand() {
			PlaylistVM.ShouldSetNewPlaylistActive = true;
			RenameNextItem = true;
			_playlists.AddNewPlaylist("", FindCurrentGroup(), FindInsertIndex());
			ActivateMediaLibraryUndoStack();
			PlaylistVM.ShouldSetNewPlaylistActive = false;
		}

		/// <summary>
		/// If the folder dialog is cancelled, nothing is added, but the flag is still reset. The
		/// cloud-backed flag is false when there is no active workspace.
		/// </summary>
		private void OnNewHotFolderCommand() {
			PlaylistVM.ShouldSetNewPlaylistActive = true;
			if (_fileSelectorService.SelectFolderPath(out string path)) {
				_playlists.AddNewHotPlaylist(new RelativePath(path, true), FindCurrentGroup(), FindInsertIndex(), ActiveWorkspace()?.IsCloudBacked ?? false);
				ActivateMediaLibraryUndoStack();
			}
			PlaylistVM.ShouldSetNewPlaylistActive = false;
		}

		private void OnChooseSmartPlaylistFolderCommand(IPlaylist<MediaCue> playlist) {
			if (playlist is SmartPlaylist smartPlaylist && _fileSelectorService.SelectFolderPath(out string path)) {
				smartPlaylist.SetTargetFolder(new RelativePath(path, true));
			}
		}

		private void OnNewGroupFolderCommand() {
			PlaylistVM.ShouldSetNewPlaylistActive = true;
			RenameNextItem = true;
			_playlists.AddNewVisualGroupPlaylist(FindCurrentGroup(), FindInsertIndex());
			ActivateMediaLibraryUndoStack();
			PlaylistVM.ShouldSetNewPlaylistActive = false;
		}

		/// <summary>
		/// Uses the selected playlist if it is a group, otherwise that playlist's parent if the
		/// parent is a group, otherwise null.
		/// </summary>
		private VisualGroupPlaylist? FindCurrentGroup() => (PlaylistVM.SelectedPlaylist as VisualGroupPlaylist) ?? PlaylistVM.SelectedPlaylist?.Parent as VisualGroupPlaylist;

		/// <summary>
		/// With no active playlist, the new item goes at the end of the top-level collection. A
		/// Custom or Smart playlist at index 2 of its parent yields 3, directly after it. Other
		/// types yield the parent's count minus one. LiveVideo yields -1. If the parent is not an
		/// enumerable collection, the top-level collection is used instead.
		/// </summary>
		private int FindInsertIndex() {
			if (PlaylistVM.ActivePlaylist is null) return _playlists?.Count() ?? 0;
			if (PlaylistVM.ActivePlaylist.Type != PlaylistType.LiveVideo)
			{
				var parent = PlaylistVM.ActivePlaylist.Parent as INotifyEnumerableChanged<IPlaylist<MediaCue>> ?? _playlists;
				return PlaylistVM.ActivePlaylist.Type is PlaylistType.Custom or PlaylistType.Smart
					? parent.IndexOf(PlaylistVM.ActivePlaylist) + 1
					: parent.Count() - 1;
			}
			
			return -1;
		}

		/// <summary>
		/// The dialog is shown only when no playlist is active or the active one is Custom.
		/// ManageMediaAutomatically decides how the files are brought in. Exceptions from
		/// InsertFiles are logged and not rethrown.
		/// </summary>
		private void OnAddNewMediaCommand() {
			var fileDialog = new OpenFileDialog {
				Filter = _fileFilterProvider.VisualFilter,
				Multiselect = true
			};
			if (PlaylistVM.ActivePlaylist?.Type is null or PlaylistType.Custom) {
				if (fileDialog.ShowDialog() == true) {
					var playlist = _playlists.GetTargetPlaylist(PlaylistVM.ActivePlaylist as VisualPlaylist);
					try {
						playlist?.InsertFiles(fileDialog.FileNames.Select(f => (RelativePath) f), ProPresenter.DO.Settings.Advanced.Settings.ManageMediaAutomatically, true);
					}
					catch (Exception e) {
						Log.Error("Error Adding Files in Media Bin: {0}", e);
					}
				}
			}
		}


		private bool CanCutCopy() => PlaylistVM.SelectedPlaylistItems.Any();


		private static bool CanAddSmartPlaylist() => ActiveWorkspace() != null;

		private static IWorkspace? ActiveWorkspace() => CommonPaths.Workspaces.FirstOrDefault(w => w.Active);

		/// <summary>
		/// A null playlist has a null Type, which matches neither Smart nor LiveVideo, so it counts
		/// as editable.
		/// </summary>
		private static bool IsPlaylistEditable(IPlaylist<MediaCue>? playlist) => playlist?.Type is not (PlaylistType.Smart or PlaylistType.LiveVideo);

		/// <summary>
		/// Each cue is cloned with CloneForClipboard before it is placed on the clipboard.
		/// </summary>
		private void OnCopyCommand() {
			ClipboardManagerHelper.CopyFromCollection(PlaylistVM.SelectedPlaylistItems.Select(m => m.MediaCue).ToArray(), cue => cue.CloneForClipboard());
			ActivateMediaLibraryUndoStack();
		}


		/// <summary>
		/// Throws when the active playlist is not a VisualPlaylist. After cutting, the selection is
		/// cleared because the cut cues are gone.
		/// </summary>
		private void OnCutCommand() {
			var activeVisualPlaylist = PlaylistVM.ActivePlaylist as VisualPlaylist;
			var toCut = PlaylistVM.SelectedPlaylistItems.Select(m => m.MediaCue).ToArray();
			activeVisualPlaylist.ThrowWhenNull("selectedPlaylist");
			ClipboardManagerHelper.CutFromCollection(activeVisualPlaylist, toCut);
			PlaylistVM.SelectedPlaylistItems.Clear();
			ActivateMediaLibraryUndoStack();
		}

		/// <summary>
		/// Paste goes right after the last selected cue, or else after the active media item, or
		/// else after the playlist's last cue. For example, if the last selected cue is at index 4,
		/// pasting starts at 5; an empty playlist gives index 0. The pasted cues become the new
		/// selection.
		/// </summary>
		private void OnPasteCommand() {
			var playlist = GetActiveVisualPlaylist();
			var lastCapturedItem = PlaylistVM.SelectedPlaylistItems.Select(m => m.MediaCue).LastOrDefault() ?? PlaylistVM.ActiveMediaItem?.MediaCue ?? playlist.LastOrDefault();
			var insertIndex = (lastCapturedItem == null ? -1 : playlist.IndexOf(lastCapturedItem)) + 1;
			var pasted = ClipboardManagerHelper.PasteIntoCollection<VisualPlaylist, MediaCue>(playlist, insertIndex);
			PlaylistVM.ResetSelectedItems(pasted);
			ActivateMediaLibraryUndoStack();
		}

		/// <summary>
		/// Copy then paste, so the copies land right after the selection; this replaces the
		/// clipboard contents.
		/// </summary>
		private void OnDuplicateCommand() {
			OnCopyCommand();
			OnPasteCommand();
		}

		private void OnDeleteCommandAsync() {
			var activeVisualPlaylist = GetActiveVisualPlaylist();
			var toRemove = PlaylistVM.SelectedPlaylistItems.Select(m => m.MediaCue).ToArray();

			DeleteMediaCues(activeVisualPlaylist, toRemove);
		}

		/// <summary>
		/// An empty list does nothing. If every cue holds Fixed media, the cues are removed without
		/// asking. Otherwise a dialog asks what to do; whether the media counts as graphic is
		/// judged from the first cue only, and only graphic media offers MoveToTrash. DeleteCues is
		/// the default button.
		/// </summary>
		private void DeleteMediaCues(VisualPlaylist playlist, IEnumerable<MediaCue> items)
		{
			if (!items.Any())
			{
				return;
			}

			if (items.All(c => c.MediaAction?.Media.MediaType == MediaType.Fixed))
			{
				// Cues are removed in reverse order of the given sequence.
				playlist.RemoveCues(items.Reverse(), true);
				PlaylistVM.SelectedPlaylistItems.Clear();
				ActivateMediaLibraryUndoStack();
				return;
			}

			bool isGraphic = items.FirstOrDefault()?.MediaAction?.IsGraphicMedia ?? false;
			string infoText = LocalizedStrings.Get("MEDIA_BIN_DELETE_MEDIA_ALERT_NO_FILE_info");
			DeleteMediaOptionButtons buttons = DeleteMediaOptionButtons.Cancel | DeleteMediaOptionButtons.DeleteCues;
			
			if (isGraphic)
			{
				buttons |= DeleteMediaOptionButtons.MoveToTrash;
				infoText = LocalizedStrings.Get("MEDIA_BIN_DELETE_MEDIA_ALERT_info");
			}

			var resultt = _messageDialogService.ShowDialog<DeleteMediaOptionButtons>( LocalizedStrings.Get("MEDIA_BIN_DELETE_MEDIA_ALERT_message"), 
				infoText, 
				buttons, 
				DeleteMediaOptionButtons.DeleteCues);

			// The pattern matches the result against the constant, so this is true only when the
			// dialog returns exactly MoveToTrash, not when that flag is combined with other
			// values.
			bool isDeleteAssets = resultt is not null and DeleteMediaOptionButtons.MoveToTrash;

			// A null result or Cancel leaves everything unchanged.
			if (resultt is not null && resultt != DeleteMediaOptionButtons.Cancel)
			{
				if (isGraphic)
				{
					// The media is removed from the media service before the cues. When the user
					// chose MoveToTrash, the stack is null, so no transaction or undo entry is
					// recorded; otherwise undo re-adds the media and redo removes it again.
					var itemsToRemove = items.Select(x => x.MediaAction?.Media).OfType<VisualMedia>().ToArray();
					FileMediaBase.RemoveFromMediaService(itemsToRemove, isDeleteAssets, true);
					var stack = isDeleteAssets ? null : PlaylistVM.Playlists.UndoStack;
					using (stack?.Transaction(UndoActionTypes.MediaLibraryRemoveMediaAndFile.ToAction()))
					{
						stack?.Commit(
							() => itemsToRemove.ForEach(x => x.AddToMediaServiceAndApplyTransform(true)),
							() => FileMediaBase.RemoveFromMediaService(itemsToRemove, isDeleteAssets, true)
						);

						DeleteAndMaterialize();
					}
				}
				else
				{
					DeleteAndMaterialize();
				}
			}

			// Captures playlist, items and isDeleteAssets. Cue removal is passed the inverse of
			// isDeleteAssets.
			void DeleteAndMaterialize() {
				playlist.RemoveCues(items.Reverse(), !isDeleteAssets);
				PlaylistVM.SelectedPlaylistItems.Clear();
				ActivateMediaLibraryUndoStack();
			}
		}

		/// <summary>
		/// Nothing happens when no target playlist is found. A remote file takes precedence over
		/// local files; it is imported in the download callback.
		/// </summary>
		private void OnImportMediaCommand(ImportMediaCommandParameters parameters) {
			var selectedPlaylist = _playlists.GetTargetPlaylist(parameters.TargetPlaylist as VisualPlaylist);
			if (selectedPlaylist != null) {
				if (parameters.RemoteFile != null)
					parameters.RemoteFile.DownloadFile(f => ImportFiles(new [] {f}));
				else if (parameters.Files != null)
					ImportFiles(parameters.Files);
			}

			// The files go into the target playlist the same way as files chosen in the add-media
			// dialog.
			void ImportFiles(IEnumerable<FileInfo> files) =>
				selectedPlaylist.InsertFiles(files.Select(f => (RelativePath) f.FullName), ProPresenter.DO.Settings.Advanced.Settings.ManageMediaAutomatically, true);
		}

		/// <summary>
		/// Sorting applies only when the active playlist is a VisualPlaylist.
		/// </summary>
		private void OnSortMediaItems(SortMediaItemsCommandParameter param)
		{
			if (PlaylistVM.ActivePlaylist is VisualPlaylist vp)
			{
				vp.SortItems(param.SortType, param.IsAscending);
				ActivateMediaLibraryUndoStack();
			}
		}

		private void ActivateMediaLibraryUndoStack()
		{
			StackChanged?.Invoke(PlaylistVM.Playlists.UndoStack);
		}

		private void OnSetMediaTransitionCommand(TransitionParameters newTransition) {
			SelectedMediaCueTransition = newTransition;
		}

		/// <summary>
		/// A media-behavior click may consume the trigger before anything else happens. Validity is
		/// refreshed before it is checked, and live video is triggered even when it reports as
		/// invalid. The selection is cleared before the cue is triggered.
		/// </summary>
		private void OnTriggerMediaItemCommand(IMediaCueThumbnailVM mediaCueVM) {
			var media = mediaCueVM.MediaCue.MediaAction?.Media;
			if (media != null) {
				if (MediaBehaviorIdentity.SupportsMediaBehavior(mediaCueVM.MediaCue)
					&& MediaBehaviorClick.Consumes(_mediaBehaviorMock, new MediaBehaviorTarget(MediaBehaviorTargetKind.MediaItem, mediaCueVM.MediaCue.ID, mediaCueVM.MediaCue.Name))) {
					return;
				}

				media.UpdateValidity();
				if (media is not LiveVideoMedia && !media.IsValid) return;
				TriggerMediaCue(mediaCueVM.MediaCue, GetActiveVisualPlaylist());
			}
		}

		/// <summary>
		/// When the active playlist is not a VisualPlaylist, Count is null and the comparison is
		/// false.
		/// </summary>
		private bool CanTriggerBackground() => (PlaylistVM.ActivePlaylist as VisualPlaylist)?.Count > 0;

		private void TriggerMediaCue(MediaCue cue, VisualPlaylist? playlist) {
			PlaylistVM.SelectedPlaylistItems.Clear();
			_service.TriggerBackground(cue, playlist, CueLocation.Clicked);
		}

		/// <summary>
		/// Throws when the active playlist is not a VisualPlaylist, so callers get a non-null
		/// result or an exception.
		/// </summary>
		private VisualPlaylist GetActiveVisualPlaylist()
		{
			var activeVisualPlaylist = PlaylistVM.ActivePlaylist as VisualPlaylist;
			activeVisualPlaylist.ThrowWhenNull("activeVisualPlaylist");
			return activeVisualPlaylist;
		}

#endregion
	}
}
