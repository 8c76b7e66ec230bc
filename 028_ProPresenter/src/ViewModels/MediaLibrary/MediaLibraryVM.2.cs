/*
 * Backs the media bin panel: it builds the media playlist view model and a header navigator, and
 * keeps the playlist tree and the ProContent browser mutually exclusive so only one of them has a
 * selection. It exposes commands for creating playlists, hot folders and groups, importing files
 * and downloaded assets, clipboard operations, deletion, sorting and triggering cues as
 * backgrounds. Layout settings and global background transition settings are read from `_app` in
 * the constructor and written back whenever they change. After most commands that change
 * playlists, `StackChanged` is raised with the playlist collection's undo stack so the host can
 * route undo to the media bin.
 */
using ProPresenter.Controller;
using ProPresenter.Controller.Objects.MediaAction;
using ProPresenter.Controller.Outputs;
using ProPresenter.Controller.Triggering;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Downloads;
using ProPresenter.DO.LiveVideo;
using ProPresenter.DO.Media;
using ProPresenter.DO.Media.HlsStream;
using ProPresenter.DO.Media.IDPlaylist;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.ProContent;
using ProPresenter.DO.ProContent.Model.Asset;
using ProPresenter.DO.Repositories;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Transitions;
using ProPresenter.DO.Workspaces;
using ProPresenter.UI;
using ProPresenter.UI.MediaLibrary;
using ProPresenter.UI.ProContent;
using ProPresenter.UI.PresentationView;
using ProPresenter.UI.ViewModels.MediaLibrary;
using ProPresenter.UI.ViewModels.ProContent;
using ProPresenter.UI.ViewModels.ProContent.Group;
using ProPresenter.ViewModels.ProContent;
using ProPresenter.ViewModels.ProContent.Asset;
using Pro.Common.Background;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.LightTables.Thumbnails;
using Pro.Common.Components.Reversibility;
using Pro.Common.Downloads.CompletedMessages;
using Pro.Common.Dispatcher;
using Pro.Common.FeatureFlag;
using Pro.Common.FileSystem;
using Pro.Common.Logging;
using Pro.Common.MessageService;
using Pro.Common.Nullability;
using Pro.Common.Time;
using Pro.DO;
using Pro.DO.Storage;
using Pro.DO.Transitions;
using Pro.DO.Transitions.Descriptions;
using Pro.DO.Triggering;
using Pro.Localization;
using Pro.SerializationInterop.RVProtoData;
using Pro.UI.Components;
using Pro.UI.DialogService;
using Pro.UI.Utility;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Input;

namespace ProPresenter.ViewModels.MediaLibrary;

public partial class MediaLibraryVM : LinkedNotifyPropertyChangedBase, IMediaLibraryVM, INotifyPropertyChanged, ITransitionControl
{
	/// <summary>
	/// Its `BackgroundTransition` backs `SelectedTransition`, and its property changes are
	/// forwarded through `RaiseLinkedValues` so that `SelectedTransition` bindings refresh.
	/// </summary>
	private readonly ICoreManager _manager;

	/// <summary>
	/// Created with `TriggerSource.UI`; every background trigger in this class goes through it.
	/// </summary>
	private readonly ITriggering _service;

	private readonly IVisualPlaylistCollection _playlists;

	private readonly IProContentDownloader _downloader;

	private readonly IFileSelectorService _fileSelectorService;

	private readonly IApp _app;

	private readonly IMessageDialogService _messageDialogService;

	private readonly IFileFilterProvider _fileFilterProvider;

	private readonly IInternalProContentVM _proContentVM;

	/// <summary>
	/// Cached so that `OnWorkspacesDataModified` can tell whether the active workspace really
	/// changed before re-evaluating the hot folder command.
	/// </summary>
	private IWorkspace _activeWorkspace;

	/// <summary>
	/// Kept in a field, unlike the other commands, which are rebuilt on every get, so that
	/// `NotifyCanExecuteChanged` reaches the instance the UI bound to.
	/// </summary>
	private RelayCommand _newHotFolderCommand;

	private int _rowCapacity;

	private PanelViewType _viewType;

	/// <summary>
	/// Set to true just before a new playlist or group is added; nothing in this class sets it back
	/// to false.
	/// </summary>
	private bool _renameNextItem;

	public bool RenameNextItem
	{
		get
		{
			return _renameNextItem;
		}
		set
		{
			SetValue("RenameNextItem", ref _renameNextItem, value);
		}
	}

	public IMediaPlaylistVM PlaylistVM { get; }

	public int RowCapacity
	{
		get
		{
			return _rowCapacity;
		}
		set
		{
			// The callback writes the new value to `_app.MediaBinRowCapacity`, so it persists; the
			// constructor fills the field directly, so loading does not write it back.
			SetValue("RowCapacity", ref _rowCapacity, value, delegate(int o, int n)
			{
				_app.MediaBinRowCapacity = n;
			});
		}
	}

	public IProContentVM ProContentVM => _proContentVM;

	public IMediaBinHeaderNavigatorVM HeaderNavigatorVM { get; }

	/// <summary>
	/// Null when no playlist item is selected or the item has no cue.
	/// </summary>
	public MediaCue SelectedMediaCue => PlaylistVM.SelectedPlaylistItem?.MediaCue;

	public TransitionParameters SelectedMediaCueTransition
	{
		get
		{
			return SelectedMediaCue?.MediaAction?.SelectedTransition;
		}
		set
		{
			// Collects the media actions of every selected item and skips items without a cue or
			// action, so a multi-selection is changed in one step.
			MediaAction[] array = PlaylistVM.SelectedPlaylistItems.Select((IMediaCueThumbnailVM m) => m.MediaCue?.MediaAction).NotNull().ToArray();
			// Nothing happens, and no undo entry is made, when every action already has this
			// transition.
			if (array.Any((MediaAction mediaAction) => mediaAction.SelectedTransition != value))
			{
				((Cue)SelectedMediaCue)?.UndoStack?.BeginCommit(UndoActionTypes.ChangeMediaTransition.ToAction());
				MediaAction[] array2 = array;
				foreach (MediaAction mediaAction2 in array2)
				{
					mediaAction2.SelectedTransition = value;
				}
				OnPropertyChanged("SelectedMediaCueTransition");
				((Cue)SelectedMediaCue)?.UndoStack?.EndCommit(null, delegate
				{
					OnPropertyChanged("SelectedMediaCueTransition");
				});
			}
		}
	}

	public TransitionHandler TransitionHandler { get; }

	public TransitionParameters SelectedTransition
	{
		get
		{
			return _manager.BackgroundTransition;
		}
		set
		{
			// Detaching from the old transition before replacing it means only the current
			// transition's `Duration` changes are written to the app settings.
			if (_manager.BackgroundTransition != null)
			{
				_manager.BackgroundTransition.PropertyChanged -= OnSelectedTransitionPropertyChanged;
			}
			_manager.BackgroundTransition = value;
			if (_manager.BackgroundTransition != null)
			{
				_manager.BackgroundTransition.PropertyChanged += OnSelectedTransitionPropertyChanged;
			}
		}
	}

	public ssAPIOutput OutputController { get; }

	public PanelViewType ViewType
	{
		get
		{
			return _viewType;
		}
		set
		{
			SetValue("ViewType", ref _viewType, value, delegate(PanelViewType o, PanelViewType n)
			{
				_app.MediaBinViewType = n;
			});
		}
	}

	public ICommand NewGroupFolderCommand => new RelayCommand(OnNewGroupFolderCommand);

	/// <summary>
	/// The constructor already assigns the field, so the `??` only matters if it were ever cleared.
	/// </summary>
	public ICommand NewHotFolderCommand => _newHotFolderCommand ?? (_newHotFolderCommand = new RelayCommand(OnNewHotFolderCommand, CanAddSmartPlaylist));

	public ICommand NewPlaylistCommand => new RelayCommand(OnNewPlaylistCommand);

	/// <summary>
	/// Enabled only for a `SmartPlaylist` whose `HidesMembers` is true.
	/// </summary>
	public ICommand<IPlaylist<MediaCue>> ChooseSmartPlaylistFolderCommand => new RelayCommand<IPlaylist<MediaCue>>(OnChooseSmartPlaylistFolderCommand, (IPlaylist<MediaCue> playlist) => playlist is SmartPlaylist { HidesMembers: true });

	public ICommand<ImportMediaCommandParameters> AddFilesCommand => new RelayCommand<ImportMediaCommandParameters>(OnImportMediaCommand);

	/// <summary>
	/// `IsPlaylistEditable` returns true for a null playlist, so this is also enabled when no
	/// playlist is active.
	/// </summary>
	public ICommand AddNewMediaCommand => new RelayCommand(OnAddNewMediaCommand, () => IsPlaylistEditable(PlaylistVM.ActivePlaylist));

	public ICommand ImportMediaCommand => new RelayCommand<ImportMediaCommandParameters>(OnImportMediaCommand);

	public ICommand<SortMediaItemsCommandParameter> SortMediaItemsCommand => new RelayCommand<SortMediaItemsCommandParameter>(OnSortMediaItems);

	/// <summary>
	/// Enabled only when the thumbnail carries a cue with an action that has media.
	/// </summary>
	public ICommand<IMediaCueThumbnailVM> TriggerMediaItemCommand => new RelayCommand<IMediaCueThumbnailVM>(OnTriggerMediaItemCommand, (IMediaCueThumbnailVM m) => m?.MediaCue?.MediaAction?.Media != null);

	public ICommand GotFocusCommand => new RelayCommand(ActivateMediaLibraryUndoStack);

	public ICommand<TransitionParameters> SetMediaTransitionCommand => new RelayCommand<TransitionParameters>(OnSetMediaTransitionCommand);

	public ICommand CopyCommand => new RelayCommand(OnCopyCommand, CanCutCopy);

	public ICommand CutCommand => new RelayCommand(OnCutCommand, () => CanCutCopy() && IsPlaylistEditable(PlaylistVM.ActivePlaylist));

	public ICommand PasteCommand => new RelayCommand(OnPasteCommand, () => ProPresenter.UI.ClipboardManagerHelper.CanPasteIntoCollection<MediaCue>() && IsPlaylistEditable(PlaylistVM.ActivePlaylist));

	public ICommand DuplicateCommand => new RelayCommand(OnDuplicateCommand, () => CanCutCopy() && IsPlaylistEditable(PlaylistVM.ActivePlaylist));

	/// <summary>
	/// Needs an editable active playlist and at least one selected item.
	/// </summary>
	public ICommand DeleteCommand => new RelayCommand(OnDeleteCommandAsync, () => IsPlaylistEditable(PlaylistVM.ActivePlaylist) && PlaylistVM.SelectedPlaylistItems.Any());

	public ICommand OpenLiveVideoSetupCommand => new RelayCommand(delegate
	{
		this.OpenLiveVideoSetup?.Invoke(SelectedMediaCue?.LiveVideoInput);
	});

	/// <summary>
	/// Both background navigation commands share `CanTriggerBackground`, which ensures the active
	/// playlist is a non-empty `VisualPlaylist` before `GetActiveVisualPlaylist` (which throws
	/// otherwise) is reached.
	/// </summary>
	public ICommand TriggerPreviousBackgroundCommand => new RelayCommand(delegate
	{
		_service.TriggerPreviousBackground(GetActiveVisualPlaylist());
	}, CanTriggerBackground);

	public ICommand TriggerNextBackgroundCommand => new RelayCommand(delegate
	{
		_service.TriggerNextBackground(GetActiveVisualPlaylist());
	}, CanTriggerBackground);

	public ICommand<ProContentDropParameter<VisualPlaylist>> DropProContentAssetCommand => new RelayCommand<ProContentDropParameter<VisualPlaylist>>(DropProContentAssetCommandExecuted, CanDropAsset);

	public event Action<UndoStack> StackChanged;

	public event Action<LiveVideoInput> OpenLiveVideoSetup;

	/// <summary>
	/// The order matters: settings are read before the transition provider is built,
	/// `SelectedTransition` is set before `TransitionHandler` activates it, and `PlaylistVM` exists
	/// before the header navigator and `HookupLinkedProperties` subscribe to it. A null
	/// `messageService` skips the download subscription.
	/// </summary>
	public MediaLibraryVM(ICoreManager manager, ssAPIOutput outputController, IProContentDownloader proContentDownloader, IInternalProContentVM proContentVM, IMessageService messageService, IApp app, IFileSelectorService fileSelectorService, IVisualPlaylistCollection playlists, IOutputRepository outputRepository, IMediaActionService mediaActionService, IMediaCueThumbnailOverlayVMFactory overlayVMFactory, ITriggeringFactory tirggeringFactory, ITransitionSet transitions, IProPresenterDOFactoryProvider factoryProvider, IMessageDialogService messageDialogService, IUiDispatcher uiDispatcher, IFileFilterProvider fileFilterProvider, IFlagService flagService, IHlsStreamWindowProvider hlsStreamWindowProvider, IThumbnailDiagnosticPresenter thumbnailDiagnostics = null)
	{
		_manager = manager;
		_service = tirggeringFactory.Create(TriggerSource.UI);
		_downloader = proContentDownloader;
		_fileSelectorService = fileSelectorService;
		_playlists = playlists;
		_app = app;
		_messageDialogService = messageDialogService;
		_fileFilterProvider = fileFilterProvider;
		_rowCapacity = _app.MediaBinRowCapacity;
		_viewType = _app.MediaBinViewType;
		// Seeds the provider with the stored transition type and duration, plus the stored
		// advanced transition resolved against the output's available transitions.
		GlobalTransitionProvider transitionProvider = new GlobalTransitionProvider(transitions, _app.GlobalBackgroundTransitionType, _app.GlobalBackgroundAutoTransitionDuration, _app.GlobalBackgroundAdvancedTransition?.ToTransition(outputController.AvailableTransitions));
		// Each change to a stored value on the provider is mirrored into `_app`, so the global
		// background transition survives restarts.
		transitionProvider.PropertyChanged += delegate(object s, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
			case "StoredAutoParameters":
				_app.GlobalBackgroundAutoTransitionDuration = transitionProvider.StoredAutoParameters.Duration;
				break;
			case "StoredAdvancedParameters":
				_app.GlobalBackgroundAdvancedTransition = transitionProvider.StoredAdvancedParameters?.Serialize();
				break;
			case "ActiveStoreType":
				// A null store type is persisted as the enum's default value.
				_app.GlobalBackgroundTransitionType = transitionProvider.ActiveStoreType.GetValueOrDefault();
				break;
			}
		};
		_activeWorkspace = CommonPaths.Workspaces.FirstOrDefault((IWorkspace w) => w.Active);
		CommonPaths.Workspaces.DataModified += OnWorkspacesDataModified;
		_newHotFolderCommand = new RelayCommand(OnNewHotFolderCommand, CanAddSmartPlaylist);
		SelectedTransition = transitionProvider.GetTransition(transitions);
		TransitionHandler = new TransitionHandler(transitions, transitionProvider);
		// When the handler finalizes a transition, `UpdateTransition` assigns it to
		// `SelectedTransition`, which also moves the `Duration` listener onto it.
		TransitionHandler.ActivateTransition(SelectedTransition);
		TransitionHandler.TransitionFinalized += UpdateTransition;
		PlaylistVM = new MediaPlaylistVM(_manager, new MediaCueThumbnailVMFactory(overlayVMFactory, OpenLiveVideoSetupCommand), playlists, outputRepository, mediaActionService, app, factoryProvider, flagService, hlsStreamWindowProvider, uiDispatcher, thumbnailDiagnostics);
		_proContentVM = proContentVM;
		HeaderNavigatorVM = new MediaBinHeaderNavigatorVM(ProContentVM, PlaylistVM);
		_proContentVM.SetParent(HeaderNavigatorVM);
		OutputController = outputController;
		// Together with the next link, this makes selecting a playlist clear the ProContent root
		// and the reverse. Each side clears the other only on a non-null value, so a clear does
		// not bounce back.
		LinkAction("ActivePlaylist", delegate
		{
			if (PlaylistVM.ActivePlaylist != null)
			{
				ProContentVM.SelectedRootElement = null;
			}
		});
		LinkAction("SelectedRootElement", delegate
		{
			if (ProContentVM.SelectedRootElement != null)
			{
				PlaylistVM.ActivePlaylist = null;
			}
		});
		((INotifyPropertyChanged)ProContentVM).PropertyChanged += base.RaiseLinkedValues;
		HookupLinkedProperties();
		// The message carries the downloaded file and its target playlist; see
		// `MediaStoreDownloadCompleted`.
		messageService?.SubscribeToMessage<MediaDownloadCompletedMessage<VisualPlaylist>>(MediaStoreDownloadCompleted);
	}

	private void OnWorkspacesDataModified(IWorkspaceCollection collection)
	{
		IWorkspace iWorkspace = CommonPaths.Workspaces.FirstOrDefault((IWorkspace w) => w.Active);
		// Compares references, so re-saving the same active workspace raises no can-execute
		// notification.
		if (iWorkspace != _activeWorkspace)
		{
			_activeWorkspace = iWorkspace;
			_newHotFolderCommand?.NotifyCanExecuteChanged();
		}
	}

	public void ActivateProContent()
	{
		// Only fills an empty selection; it picks the first group that is not a search group, and
		// leaves the root null when there is none.
		if (ProContentVM.SelectedRootElement == null)
		{
			IProContentGroupVM proContentGroupVM = ProContentVM.Groups.FirstOrDefault((IProContentGroupVM g) => !(g is IProContentSearchGroupVM));
			if (proContentGroupVM != null)
			{
				ProContentVM.SelectedRootElement = proContentGroupVM;
			}
		}
	}

	public void ActivateMediaBin()
	{
		if (PlaylistVM.ActivePlaylist == null)
		{
			// `Flatten` walks nested groups, so this selects the first `VisualPlaylist` anywhere
			// in the tree, or null when there is none.
			PlaylistVM.ActivePlaylist = (from p in PlaylistVM.Playlists.Flatten()
				where p is VisualPlaylist
				select p).FirstOrDefault();
		}
	}

	private void DropProContentAssetCommandExecuted(ProContentDropParameter<VisualPlaylist> parameter)
	{
		// The casts rely on `CanDropAsset` having checked both types. `ExecuteAsync(null)` starts
		// the import without waiting for it.
		IProContentDownloadableAsset asset = (IProContentDownloadableAsset)((IProContentAssetVMInternal)parameter.Asset).Asset;
		_downloader.ImportAssetAsync(asset, parameter.Target).ExecuteAsync(null);
	}

	private static bool CanDropAsset(ProContentDropParameter<VisualPlaylist> parameter)
	{
		return (object)parameter.Asset is IProContentAssetVMInternal asset && (asset.Asset is IProContentDownloadableAsset);
	}

	private void MediaStoreDownloadCompleted(IMessage fileDownloaded)
	{
		// Only IDPlaylist downloads with a target are handled; other download messages are
		// ignored.
		if (!(fileDownloaded is MediaDownloadCompletedMessage<VisualPlaylist> mediaDownloadCompletedMessage) || mediaDownloadCompletedMessage.TargetType != MediaDownloadTarget.IDPlaylist || mediaDownloadCompletedMessage.Target == null)
		{
			return;
		}
		// Inserts the target playlist relative to the active playlist's ID, then adds the
		// downloaded file to it.
		MediaHelper.InsertPlaylist(mediaDownloadCompletedMessage.Target, _playlists, PlaylistVM.ActivePlaylist?.ID);
		mediaDownloadCompletedMessage.Target.InsertFiles(new RelativePath(mediaDownloadCompletedMessage.FullFilePath, false).ToEnumerable(), true, true);
		ActivateMediaLibraryUndoStack();
	}

	private void OnSelectedTransitionPropertyChanged(object sender, PropertyChangedEventArgs e)
	{
		// Only `Duration` is persisted here; type and advanced parameters are persisted through
		// the provider handler in the constructor.
		if (!(e.PropertyName == "Duration") || !(sender is TransitionParameters transitionParameters))
		{
			return;
		}
		TimeSlice duration = transitionParameters.Duration;
		_app.GlobalBackgroundAutoTransitionDuration = duration;
	}

	private void UpdateTransition(TransitionParameters newTransition)
	{
		SelectedTransition = newTransition;
	}

	private void HookupLinkedProperties()
	{
		// When `PlaylistVM` reports `SelectedPlaylistItem`, both derived properties are re-raised;
		// `BackgroundTransition` on the manager is re-raised as `SelectedTransition`.
		LinkProperties("SelectedPlaylistItem", new string[2] { "SelectedMediaCueTransition", "SelectedMediaCue" });
		LinkProperties("BackgroundTransition", "SelectedTransition");
		if (_manager != null)
		{
			((INotifyPropertyChanged)_manager).PropertyChanged += base.RaiseLinkedValues;
		}
		((INotifyPropertyChanged)PlaylistVM).PropertyChanged += base.RaiseLinkedValues;
	}

	private void OnNewPlaylistCommand()
	{
		// The flag is on only while the playlist is added, so `PlaylistVM` activates the new
		// playlist and not later ones. The playlist starts with an empty name, and
		// `RenameNextItem` lets it be named at once.
		PlaylistVM.ShouldSetNewPlaylistActive = true;
		RenameNextItem = true;
		_playlists.AddNewPlaylist("", FindCurrentGroup(), FindInsertIndex());
		ActivateMediaLibraryUndoStack();
		PlaylistVM.ShouldSetNewPlaylistActive = false;
	}

	private void OnNewHotFolderCommand()
	{
		// The flag is reset even when the folder dialog is cancelled. The cloud-backed argument is
		// false when no workspace is active.
		PlaylistVM.ShouldSetNewPlaylistActive = true;
		if (_fileSelectorService.SelectFolderPath(out string folderPath))
		{
			_playlists.AddNewHotPlaylist((RelativePath)folderPath, FindCurrentGroup(), FindInsertIndex(), ActiveWorkspace()?.IsCloudBacked ?? false);
			ActivateMediaLibraryUndoStack();
		}
		PlaylistVM.ShouldSetNewPlaylistActive = false;
	}

	private void OnChooseSmartPlaylistFolderCommand(IPlaylist<MediaCue> playlist)
	{
		if (playlist is SmartPlaylist smartPlaylist && _fileSelectorService.SelectFolderPath(out var folderPath))
		{
			smartPlaylist.SetTargetFolder((RelativePath)folderPath);
		}
	}

	private void OnNewGroupFolderCommand()
	{
		PlaylistVM.ShouldSetNewPlaylistActive = true;
		RenameNextItem = true;
		_playlists.AddNewVisualGroupPlaylist(FindCurrentGroup(), FindInsertIndex());
		ActivateMediaLibraryUndoStack();
		PlaylistVM.ShouldSetNewPlaylistActive = false;
	}

	private VisualGroupPlaylist FindCurrentGroup()
	{
		// The selected playlist when it is a group, otherwise its parent when that is a group,
		// otherwise null for a top-level item.
		return PlaylistVM.SelectedPlaylist as VisualGroupPlaylist ?? ((IDragDropTreeCollection<IPlaylist<MediaCue>>)PlaylistVM.SelectedPlaylist)?.Parent as VisualGroupPlaylist;
	}

	/// <summary>
	/// With no active playlist it returns the top-level count, which appends. For a smart playlist
	/// it returns -1. Otherwise it uses the active playlist's sibling list, or the root list when
	/// there is no parent. Example with 5 siblings and the active item at index 2: a type of None
	/// or Placeholder gives 3, right after it; any other type gives 4.
	/// </summary>
	private int FindInsertIndex()
	{
		IPlaylist<MediaCue> activePlaylist = PlaylistVM.ActivePlaylist;
		if (activePlaylist == null)
		{
			return _playlists?.Count() ?? 0;
		}
		if (activePlaylist.Type != PlaylistType.SmartPlaylist)
		{
			INotifyEnumerableChanged<IPlaylist<MediaCue>> notifyEnumerableChanged = ((IDragDropTreeCollection<IPlaylist<MediaCue>>)activePlaylist).Parent as INotifyEnumerableChanged<IPlaylist<MediaCue>>;
			if (notifyEnumerableChanged == null)
			{
				notifyEnumerableChanged = _playlists;
			}
			INotifyEnumerableChanged<IPlaylist<MediaCue>> notifyEnumerableChanged2 = notifyEnumerableChanged;
			if (activePlaylist.Type != PlaylistType.None && activePlaylist.Type != PlaylistType.Placeholder)
			{
				return notifyEnumerableChanged2.Count() - 1;
			}
			return notifyEnumerableChanged2.IndexOf(activePlaylist) + 1;
		}
		return -1;
	}

	private void OnAddNewMediaCommand()
	{
		OpenFileDialog openFileDialog = new OpenFileDialog
		{
			Filter = _fileFilterProvider.VisualFilter,
			Multiselect = true
		};
		// Files are added only when no playlist is active or its type is None; `GetTargetPlaylist`
		// picks the destination, and a null result adds nothing.
		if (PlaylistVM.ActivePlaylist == null || PlaylistVM.ActivePlaylist.Type == PlaylistType.None)
		{
			if (openFileDialog.ShowDialog().GetValueOrDefault())
			{
				VisualPlaylist visualPlaylist = _playlists.GetTargetPlaylist(PlaylistVM.ActivePlaylist as VisualPlaylist);
				try
				{
					visualPlaylist?.InsertFiles(openFileDialog.FileNames.Select((string f) => (RelativePath)f), ProPresenter.DO.Settings.Advanced.Settings.ManageMediaAutomatically, true);
				}
				catch (Exception ex)
				{
					// Insertion errors are logged and swallowed, so the dialog flow ends quietly.
					Log.Error($"Error Adding Files in Media Bin: {ex}");
				}
			}
		}
	}

	private bool CanCutCopy()
	{
		return PlaylistVM.SelectedPlaylistItems.Any();
	}

	private static bool CanAddSmartPlaylist()
	{
		return ActiveWorkspace() != null;
	}

	private static IWorkspace ActiveWorkspace()
	{
		return CommonPaths.Workspaces.FirstOrDefault((IWorkspace w) => w.Active);
	}

	/// <summary>
	/// Null gives true because null equals neither `Placeholder` nor `SmartPlaylist`; only those
	/// two types are read-only here.
	/// </summary>
	private static bool IsPlaylistEditable(IPlaylist<MediaCue> playlist)
	{
		PlaylistType? maybeType;
		if (playlist == null)
		{
			maybeType = null;
		}
		else
		{
			PlaylistType type = playlist.Type;
			maybeType = type;
		}
		PlaylistType? playlistType = maybeType;
		if (playlistType != PlaylistType.Placeholder)
		{
			return playlistType != PlaylistType.SmartPlaylist;
		}
		return false;
	}

	private void OnCopyCommand()
	{
		// Each cue is cloned for the clipboard; the playlist itself is unchanged.
		PlaylistVM.SelectedPlaylistItems.Select((IMediaCueThumbnailVM m) => m.MediaCue).ToArray().CopyFromCollection((MediaCue cue) => cue.CloneForClipboard());
		ActivateMediaLibraryUndoStack();
	}

	private void OnCutCommand()
	{
		VisualPlaylist selectedPlaylist = PlaylistVM.ActivePlaylist as VisualPlaylist;
		MediaCue[] selectedCues = PlaylistVM.SelectedPlaylistItems.Select((IMediaCueThumbnailVM m) => m.MediaCue).ToArray();
		// Throws when the active playlist is not a `VisualPlaylist`.
		selectedPlaylist.ThrowWhenNull("selectedPlaylist");
		selectedPlaylist.CutFromCollection(selectedCues);
		PlaylistVM.SelectedPlaylistItems.Clear();
		ActivateMediaLibraryUndoStack();
	}

	private void OnPasteCommand()
	{
		VisualPlaylist activeVisualPlaylist = GetActiveVisualPlaylist();
		// The anchor is the last selected cue, else the active media item's cue, else the
		// playlist's last cue. Pasting goes right after it: an anchor at index 4 gives 5, and an
		// empty playlist gives -1 + 1 = 0.
		MediaCue anchorCue = PlaylistVM.SelectedPlaylistItems.Select((IMediaCueThumbnailVM m) => m.MediaCue).LastOrDefault() ?? PlaylistVM.ActiveMediaItem?.MediaCue ?? activeVisualPlaylist.LastOrDefault();
		int insertIndex = ((anchorCue == null) ? (-1) : activeVisualPlaylist.IndexOf(anchorCue)) + 1;
		IEnumerable<MediaCue> pastedItems = activeVisualPlaylist.PasteIntoCollection(insertIndex);
		// The pasted cues become the new selection.
		PlaylistVM.ResetSelectedItems(pastedItems);
		ActivateMediaLibraryUndoStack();
	}

	private void OnDuplicateCommand()
	{
		// Duplicating goes through the clipboard, so it replaces the clipboard's contents and
		// pastes after the last selected cue.
		OnCopyCommand();
		OnPasteCommand();
	}

	private void OnDeleteCommandAsync()
	{
		VisualPlaylist activeVisualPlaylist = GetActiveVisualPlaylist();
		MediaCue[] cues = PlaylistVM.SelectedPlaylistItems.Select((IMediaCueThumbnailVM m) => m.MediaCue).ToArray();
		DeleteMediaCues(activeVisualPlaylist, cues);
	}

	private void DeleteMediaCues(VisualPlaylist playlist, IEnumerable<MediaCue> items)
	{
		if (!items.Any())
		{
			return;
		}
		// When every item is blank media, the cues are removed and moved to trash without a
		// prompt.
		if (items.All((MediaCue c) => c.MediaAction?.Media.MediaType == MediaType.Blank))
		{
			playlist.RemoveCues(items.Reverse(), moveToTrash: true);
			PlaylistVM.SelectedPlaylistItems.Clear();
			ActivateMediaLibraryUndoStack();
			return;
		}
		// Only the first item decides whether the dialog offers removing media assets.
		bool? isGraphicMedia = items.FirstOrDefault()?.MediaAction?.IsGraphicMedia;
		bool flag = isGraphicMedia ?? false;
		string description = LocalizedStrings.Get("MEDIA_BIN_DELETE_MEDIA_ALERT_NO_FILE_info");
		DeleteMediaOptionButtons deleteMediaOptionButtons = DeleteMediaOptionButtons.No | DeleteMediaOptionButtons.Yes;
		if (flag)
		{
			deleteMediaOptionButtons |= DeleteMediaOptionButtons.RemoveMediaAssets;
			description = LocalizedStrings.Get("MEDIA_BIN_DELETE_MEDIA_ALERT_info");
		}
		// `Yes` is the default button; a null result or `No` cancels the delete.
		DeleteMediaOptionButtons? deleteMediaOptionButtons2 = _messageDialogService.ShowDialog<DeleteMediaOptionButtons>(LocalizedStrings.Get("MEDIA_BIN_DELETE_MEDIA_ALERT_message"), description, deleteMediaOptionButtons, DeleteMediaOptionButtons.Yes);
		bool isDeleteAssets = deleteMediaOptionButtons2.HasValue && deleteMediaOptionButtons2 == DeleteMediaOptionButtons.RemoveMediaAssets;
		if (!deleteMediaOptionButtons2.HasValue || deleteMediaOptionButtons2 == DeleteMediaOptionButtons.No)
		{
			return;
		}
		void DoRemove()
		{
			// The cues are removed in reverse order; the second argument is false when the user
			// also chose to remove assets.
			playlist.RemoveCues(items.Reverse(), !isDeleteAssets);
			PlaylistVM.SelectedPlaylistItems.Clear();
			ActivateMediaLibraryUndoStack();
		}
		if (!flag)
		{
			DoRemove();
			return;
		}
		// For graphic media, each `VisualMedia` is removed from the media service first. When
		// assets are kept, this is recorded on the playlist undo stack, where undo re-adds the
		// media and redo removes it again.
		VisualMedia[] itemsToRemove = items.Select((MediaCue x) => x.MediaAction?.Media).OfType<VisualMedia>().ToArray();
		itemsToRemove.ForEach(delegate(VisualMedia x)
		{
			x.RemoveFromMediaService(isDeleteAssets);
		});
		// Deleting assets leaves the stack null, so that path is not undoable; `using` on a null
		// transaction is allowed in C#.
		UndoStack undoStack = (isDeleteAssets ? null : PlaylistVM.Playlists.UndoStack);
		using (undoStack?.Transaction(UndoActionTypes.DeleteMedia.ToAction()))
		{
			undoStack?.Commit(delegate
			{
				itemsToRemove.ForEach(delegate(VisualMedia x)
				{
					x.AddToMediaServiceAndApplyTransform();
				});
			}, delegate
			{
				itemsToRemove.ForEach(delegate(VisualMedia x)
				{
					x.RemoveFromMediaService(isDeleteAssets);
				});
			});
			DoRemove();
		}
	}

	private void OnImportMediaCommand(ImportMediaCommandParameters parameters)
	{
		// The import proceeds only when a target playlist resolves. A remote file is downloaded
		// first and imported as a single file in the callback; otherwise the given local files are
		// imported.
		VisualPlaylist selectedPlaylist = _playlists.GetTargetPlaylist(parameters.TargetPlaylist as VisualPlaylist);
		if (selectedPlaylist != null)
		{
			if (parameters.RemoteFile != null)
			{
				parameters.RemoteFile.DownloadFile(delegate(FileInfo f)
				{
					ImportFiles(new FileInfo[1] { f });
				});
			}
			else if (parameters.Files != null)
			{
				ImportFiles(parameters.Files);
			}
		}
	}

	private void OnSortMediaItems(SortMediaItemsCommandParameter param)
	{
		// Sorting applies only to a `VisualPlaylist`, and the sort is then announced through the
		// undo stack hand-off.
		if (PlaylistVM.ActivePlaylist is VisualPlaylist visualPlaylist)
		{
			visualPlaylist.SortItems(param.SortType, param.IsAscending);
			ActivateMediaLibraryUndoStack();
		}
	}

	private void ActivateMediaLibraryUndoStack()
	{
		// Called after playlist-changing commands and on focus, so the host routes undo and redo
		// to the playlist collection's stack.
		this.StackChanged?.Invoke(PlaylistVM.Playlists.UndoStack);
	}

	private void OnSetMediaTransitionCommand(TransitionParameters newTransition)
	{
		SelectedMediaCueTransition = newTransition;
	}

	private void OnTriggerMediaItemCommand(IMediaCueThumbnailVM mediaCueVM)
	{
		MediaBase media = mediaCueVM.MediaCue.MediaAction?.Media;
		if (media != null)
		{
			// Validity is refreshed before it is checked; live video is triggered even when
			// reported invalid.
			media.UpdateValidity();
			if (!(media is LiveVideoMedia) && !media.IsValid)
			{
				return;
			}
			TriggerMediaCue(mediaCueVM.MediaCue, GetActiveVisualPlaylist());
		}
	}

	private bool CanTriggerBackground()
	{
		VisualPlaylist visualPlaylist = PlaylistVM.ActivePlaylist as VisualPlaylist;
		return visualPlaylist != null && visualPlaylist.Count > 0;
	}

	private void TriggerMediaCue(MediaCue cue, VisualPlaylist playlist)
	{
		// The selection is cleared before the cue is triggered from the media bin.
		PlaylistVM.SelectedPlaylistItems.Clear();
		_service.TriggerBackground(cue, playlist, CueLocation.MediaBin);
	}

	private VisualPlaylist GetActiveVisualPlaylist()
	{
		VisualPlaylist visualPlaylist = PlaylistVM.ActivePlaylist as VisualPlaylist;
		// Throws when the active playlist is missing or not a `VisualPlaylist`.
		visualPlaylist.ThrowWhenNull("activeVisualPlaylist");
		return visualPlaylist;
	}
}
