/*
 * View model for a media library panel: it tracks the active and selected playlists, mirrors the
 * active playlist's cues as thumbnail view models, filters them by search text and applies editing
 * commands to the selected cues and playlists. Assigning ActivePlaylist is the main control path:
 * it moves smart playlist subscriptions, saves the playlist ID on the app, pushes the playlist to
 * the core manager, clears the search and calls ResetMediaCues. ResetMediaCues swaps the paired
 * collection's source, and each change to the filtered view renumbers the visible thumbnails from
 * 1. A change of selected item moves video and transport subscriptions so that derived cue
 * properties such as CuePlaybackBehavior keep raising change notifications.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using Microsoft.Win32;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.LiveVideo;
using ProPresenter.DO.Media;
using ProPresenter.DO.Media.HlsStream;
using ProPresenter.DO.PanelSourcing;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Repositories;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Settings.Application;
using ProPresenter.Rendering.Video;
using ProPresenter.UI.DragDrop;
using ProPresenter.UI.MediaLibrary;
using ProPresenter.UI.MediaOnDemand;
using ProPresenter.UI.ViewModels.MediaLibrary;
using ProPresenter.UI.ViewModels.MediaOnDemand;
using ProPresenter.UI.Visuals;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.Extensions;
using Pro.Common.FeatureFlag;
using Pro.Common.IO;
using Pro.Common.Nullability;
using Pro.Common.Time;
using Pro.Common.Utility;
using Pro.DO;
using Pro.DO.Collections;
using Pro.DO.Presentations;
using Pro.DO.Triggering;
using Pro.ssAPI;
using Pro.UI;
using Pro.UI.Components;
using Pro.UI.ViewModels;
using ProPresenter.Controller;
using Translation = ProPresenter.DO.UndoActionTypes;

namespace ProPresenter.ViewModels.MediaLibrary
{
	public class MediaPlaylistVM : LinkedNotifyPropertyChangedBase, IMediaPlaylistVM
	{
		private readonly ICoreManager _manager;
		private readonly IMediaCueThumbnailVMFactory _thumbnailVMFactory;
		private readonly IOutputRepository _outputRepository;
		private readonly IMediaActionService _mediaActionService;
		private readonly IApp _app;
		private readonly IMediaFactory _mediaFactory;
		private readonly IFlagService _flagService;
		private readonly IHlsStreamWindowProvider _hlsStreamWindowProvider;
		private readonly IThumbnailDiagnosticPresenter _thumbnailDiagnostics;
		/// <summary>
		/// Backing field for ShouldSetNewPlaylistActive; this class only stores it and raises
		/// change notifications.
		/// </summary>
		private bool _shouldSetNewPlaylistActive;

		private IPlaylist<MediaCue> _activePlaylist;
		/// <summary>
		/// Whether the current source is a smart playlist with HidesMembers set.
		/// ActiveSmartPlaylist_PropertyChanged compares against it so the cue list is rebuilt only
		/// when that flag flips.
		/// </summary>
		private bool _activePlaylistHidesMembers;

		private IPlaylist<MediaCue> _selectedPlaylist;
		private IMediaCueThumbnailVM _selectedPlaylistItem;
		/// <summary>
		/// Pairs each cue of the active playlist with a thumbnail view model made by the factory
		/// and disposed on removal; it is the unfiltered list that lookups and ResetSelectedItems
		/// search.
		/// </summary>
		private readonly PairedCollection<MediaCue, IMediaCueThumbnailVM> _mediaCues;
		private string _searchText = string.Empty;
		private readonly FilteredObservableCollection<IMediaCueThumbnailVM> _filteredMediaCues;
		public ObservableCollection<IPlaylist<MediaCue>> SelectedPlaylists { get; } = new ObservableCollection<IPlaylist<MediaCue>>();

		public ObservableCollection<IMediaCueThumbnailVM> SelectedPlaylistItems { get; } = new ObservableCollection<IMediaCueThumbnailVM>();

		/// <summary>
		/// Thumbnails whose cue is the manager's active bin background or active live video;
		/// HookupLinkedProperties re-raises this when either manager property changes.
		/// </summary>
		public IEnumerable<IMediaCueThumbnailVM> ActiveMediaItems => _mediaCues.Where(m => m.MediaCue == _manager.ActiveMediaBinBackground || m.MediaCue == _manager.ActiveLiveVideo);
		public IMediaCueThumbnailVM ActiveMediaItem => _mediaCues.FirstOrDefault(m => m.MediaCue == _manager.MostRecentActiveMedia);

		public IVisualPlaylistCollection Playlists { get; }
		public IPlaylist<MediaCue> ActivePlaylist
		{
			get => _activePlaylist;
			// The final predicate given to SetValue holds only for null or a VisualPlaylist; the
			// callback receives the old and new values.
			set => SetValue(nameof(ActivePlaylist), ref _activePlaylist, value, (o, n) => {
				// Process for old Value
				if (o is SmartPlaylist oldSmartPlaylist)
				{
					// Unhooks the previous smart playlist so its BinState changes no longer affect
					// this view model.
					oldSmartPlaylist.PropertyChanged -= ActiveSmartPlaylist_PropertyChanged;
				}

				// Process for new Value
				if (n is SmartPlaylist newSmartPlaylist)
				{
					newSmartPlaylist.PropertyChanged += ActiveSmartPlaylist_PropertyChanged;
				}

				OnPropertyChanged(nameof(ActiveSmartPlaylistBinState));

				if (n is VisualPlaylist visualPlaylist)
				{
					// Persists the choice on the app so SetDefaultSelection can restore it next
					// time.
					_app.SelectedMediaPlaylist = visualPlaylist.ID;
					if (_manager != null) _manager.ActiveVisualPlaylist = visualPlaylist;
					// A search left over from the previous playlist would otherwise filter the new
					// playlist's cues.
					SearchText = String.Empty;
					OnPropertyChanged(nameof(HotFolderBehavior));
				}

				 // Runs for every accepted value; a null playlist gives the paired collection a
				 // null source.
				 ResetMediaCues(n as VisualPlaylist);
			}, n => n == null || n is VisualPlaylist);
		}

		public IPlaylist<MediaCue> SelectedPlaylist
		{
			get => _selectedPlaylist;
			set => SetValue(nameof(SelectedPlaylist), ref _selectedPlaylist, value);
		}

		public ILiveVideoInputCollection AvailableVideoInputs => _outputRepository.AvailableLiveVideoInputs;

		public bool HasAvailableVideoInputs => _outputRepository.AvailableLiveVideoInputs.Any();

		public IMediaCueThumbnailVM SelectedPlaylistItem
		{
			get => _selectedPlaylistItem;
			set => SetValue(nameof(SelectedPlaylistItem), ref _selectedPlaylistItem, value, OnSelectedPlaylistItemChanged);
		}

		public MediaBehaviorMenuModel MediaItemMediaBehaviorMenu { get; private set; }
		public MediaBehaviorMenuModel PlaylistMediaBehaviorMenu { get; private set; }

		public IEnumerable<MediaCue> SelectedMediaCues => SelectedPlaylistItems.Select(m => m.MediaCue);

		public string SearchText
		{
			get => _searchText;
			// Re-filters the visible cues after each change; the null check covers calls made
			// before the constructor has built the filtered collection.
			set => SetValue(nameof(SearchText), ref _searchText, value, () => _filteredMediaCues?.Refresh());
		}

		/// <summary>
		/// Every cue in the active playlist except the selected one, so the selected cue is not
		/// offered as its own completion target.
		/// </summary>
		public IEnumerable<MediaCue> AvailableCompletionCues => _mediaCues.Except(SelectedPlaylistItem).Select(m => m?.MediaCue).NotNull();

		/// <summary>
		/// With several smart playlists selected, the last one's Behavior is shown; Unspecified
		/// when none is a smart playlist.
		/// </summary>
		public ImportLayer HotFolderBehavior => SelectedPlaylists.OfType<SmartPlaylist>().LastOrDefault()?.Behavior ?? ImportLayer.Unspecified;

		public SmartPlaylistBinState ActiveSmartPlaylistBinState => ActivePlaylist is SmartPlaylist smartPlaylist ? smartPlaylist.BinState : SmartPlaylistBinState.Unknown;

		/// <summary>
		/// These cue properties read only the single SelectedPlaylistItem and fall back to
		/// NoTarget, Guid.Empty, OneShot or zero when it or its media is missing or of another
		/// type.
		/// </summary>
		public CompletionTargetType CueCompletionTargetType => SelectedPlaylistItem?.MediaCue.CompletionTarget.Type ?? CompletionTargetType.NoTarget;
		public Guid CueCompletionTargetCueID => (SelectedPlaylistItem?.MediaCue.CompletionTarget as CompletionTargets.CueTarget)?.ID ?? Guid.Empty;
		public PlaybackBehaviorType CuePlaybackBehavior => (SelectedPlaylistItem?.MediaCue.MediaAction?.Media as ITransportMedia)?.Transport.PlaybackBehaviorType ?? PlaybackBehaviorType.OneShot;
		public TimeSlice SoftLoopTargetTime => (SelectedPlaylistItem?.MediaCue.MediaAction?.Media as IVideoMedia)?.Video.SoftLoopDuration ?? TimeSlice.Zero;

		public bool ShouldSetNewPlaylistActive
		{
			get => _shouldSetNewPlaylistActive;
			set => SetValue(nameof(ShouldSetNewPlaylistActive), ref _shouldSetNewPlaylistActive, value);
		}

		public INotifyEnumerableChanged<IMediaCueThumbnailVM> MediaCues => _filteredMediaCues;

		/// <summary>
		/// Each command getter builds a new command object, so CanExecute lambdas read the
		/// selection at the time they are evaluated.
		/// </summary>
		public ICommand DeletePlaylistCommand => new RelayCommand(OnDeletePlaylistCommand);
		public ICommand DuplicatePlaylistCommand => new RelayCommand(OnDuplicatePlaylistCommand, () => SelectedPlaylists.Any());
		public ICommand ShowInFileExplorerCommand => new RelayCommand(OnShowInFileExplorerCommand);
		public ICommand CopyThumbnailDiagnosticsCommand => new AsyncRelayCommand(CopyThumbnailDiagnosticsAsync, CanCopyThumbnailDiagnostics);
		public ICommand<TriggerLayer> SetMediaTargetLayerCommand => new RelayCommand<TriggerLayer>(OnSetMediaTargetLayerCommand);
		public ICommand<ScaleBehavior> SetMediaScaleBehaviorCommand => new RelayCommand<ScaleBehavior>(OnSetMediaScaleBehaviorCommand);
		public ICommand<PlaybackBehaviorType> SetPlaybackCommand => new RelayCommand<PlaybackBehaviorType>(OnSetPlaybackCommand, p => SelectedPlaylistItems.Any());
		public ICommand<TimeSlice?> SetSoftLoopDurationCommand => new RelayCommand<TimeSlice?>(OnSetSoftLoopDurationCommand, t => SelectedPlaylistItems.Any());

		public ICommand<EndBehaviorType> SetEndBehaviorTypeCommand => new RelayCommand<Pro.ssAPI.EndBehaviorType>(OnSetEndBehaviorTypeCommand, t => SelectedPlaylistItems.Any());
		public ICommand<ImportLayer> SetHotFolderBehaviorCommand => new RelayCommand<ImportLayer>(OnSetHotFolderBehaviorCommand);
		public ICommand<CompletionTargetType> SetCompletionTargetCommand => new RelayCommand<CompletionTargetType>(OnSetCompletionTargetCommand, c => SelectedPlaylistItems.Any());
		public ICommand<MediaCue> SetCompletionCueCommand => new RelayCommand<MediaCue>(OnSetCompletionCue, c => SelectedPlaylistItems.Any());
		/// <summary>
		/// Adding cues needs a visual playlist as the target; the execute handlers still throw if
		/// it is missing.
		/// </summary>
		public ICommand<LiveVideoInput> AddLiveVideoMediaCommand => new RelayCommand<LiveVideoInput>(OnAddLiveVideoMediaCommand, _ => ActivePlaylist is VisualPlaylist);
		public ICommand AddHlsStreamMediaCommand => new RelayCommand(OnAddHlsStreamMediaCommand, () => IsHlsStreamMediaEnabled && ActivePlaylist is VisualPlaylist);
		public bool IsHlsStreamMediaEnabled => _flagService.IsFlagEnabled(Flag.HlsStreamMedia);
		public ICommand<MediaCue> EditHlsStreamMediaCommand => new RelayCommand<MediaCue>(OnEditHlsStreamMediaCommand, CanEditHlsStream);
		public bool CanEditSelectedHlsStream => CanEditHlsStream(SelectedPlaylistItem?.MediaCue);
		public ICommand<AlphaType> SetAlphaTypeCommand => new RelayCommand<AlphaType>(SetAlphaTypeCommandExecuted, i => SelectedPlaylistItems.Any());

		/// <summary>
		/// Enabled only for a smart playlist whose TargetPath has at least one character.
		/// </summary>
		public ICommand<IPlaylist<MediaCue>> OpenFileLocationCommand => new RelayCommand<IPlaylist<MediaCue>>(OnOpenFileLocationCommandExecute, playlist => playlist is SmartPlaylist { TargetPath: { Length: > 0 } });

		public MediaPlaylistVM(ICoreManager manager,
							   IMediaCueThumbnailVMFactory thumbnailVMFactory,
							   IVisualPlaylistCollection playlists,
							   IOutputRepository outputRepository,
							   IMediaActionService mediaActionService,
							   IApp app,
							   IProPresenterDOFactoryProvider factoryProvider,
							   IFlagService flagService,
							   IHlsStreamWindowProvider hlsStreamWindowProvider,
							   IUiDispatcher uiDispatcher,
							   IThumbnailDiagnosticPresenter thumbnailDiagnostics = null,
							   IMediaBehaviorMock mediaBehaviorMock = null)
		{
			// Runs before the fields are assigned; the menu lambdas only read state later, when
			// invoked.
			InitializeMediaBehaviorMenus(mediaBehaviorMock);
			_manager = manager;
			_thumbnailVMFactory = thumbnailVMFactory;
			Playlists = playlists;
			_outputRepository = outputRepository;
			_mediaActionService = mediaActionService;
			_app = app;
			_mediaFactory = factoryProvider.MediaFactory;
			_flagService = flagService;
			_hlsStreamWindowProvider = hlsStreamWindowProvider;
			_thumbnailDiagnostics = thumbnailDiagnostics;
			// ActivePlaylist has not been set yet, so the paired collection starts with a null
			// source and receives a playlist only when SetDefaultSelection assigns one.
			_mediaCues = new PairedCollection<MediaCue, IMediaCueThumbnailVM>(ActivePlaylist as VisualPlaylist, c => _thumbnailVMFactory.Create(c), vm => vm.Dispose());
			// Filters with FilterCues and is given the Name property name, so a renamed cue can be
			// filtered again.
			_filteredMediaCues = new UpdatingFilteredObservableCollection<IMediaCueThumbnailVM>(_mediaCues, FilterCues, uiDispatcher, [nameof(IMediaCueThumbnailVM.Name)]);

			// Must follow creation of both collections, because assigning ActivePlaylist calls
			// ResetMediaCues and UpdateItemsIndices, which use them.
			SetDefaultSelection();
			HookupLinkedProperties();

			// When the playlist collection changes location, the first playlist and its first cue
			// become the selection.
			Playlists.LocationChanged += p => {
				ActivePlaylist = Playlists.FirstOrDefault();
				SelectedPlaylistItem = _mediaCues.FirstOrDefault();
			};
			// Playlist changes made through the manager flow back into ActivePlaylist, and so into
			// the cue list.
			_manager.ActiveVisualPlaylistChanged += p => { ActivePlaylist = p; };
			SelectedPlaylistItems.CollectionChanged += (s, e) => OnPropertyChanged(nameof(SelectedMediaCues));

			_filteredMediaCues.CollectionChanged += FilteredMediaCues_CollectionChanged;
			// Numbers the initial cues, since the collection-changed handler is attached only
			// after the first load.
			UpdateItemsIndices();
		}

		private void SetDefaultSelection()
		{
			SetSelectedPlaylist(_app.SelectedMediaPlaylist);
			// The ActivePlaylist setter pushes only visual playlists; this line also hands the
			// manager null when no playlist was found.
			if (_manager != null) _manager.ActiveVisualPlaylist = ActivePlaylist as VisualPlaylist;
			SelectedPlaylists.CollectionChanged += (s, e) => OnPropertyChanged(nameof(HotFolderBehavior));
		}

		private void HookupLinkedProperties()
		{
			LinkProperties(nameof(ICoreManager.MostRecentActiveMedia), nameof(ActiveMediaItem));
			LinkProperties([nameof(ICoreManager.ActiveMediaBinBackground), nameof(ICoreManager.ActiveLiveVideo)], nameof(ActiveMediaItems));
			LinkProperties([nameof(VideoMedia.SoftLoop), nameof(ITransportMedia.PlaybackBehaviorType)], nameof(CuePlaybackBehavior));
			// When the manager's ActiveVisualPlaylist property changes, the selection is resolved
			// again from its ID.
			LinkAction(nameof(ICoreManager.ActiveVisualPlaylist), () => SetSelectedPlaylist(_manager.ActiveVisualPlaylist?.ID));
			if (_manager != null) _manager.PropertyChanged += RaiseLinkedValues;
			_app.PropertyChanged += RaiseLinkedValues;

			// Keeps HasAvailableVideoInputs in step with inputs appearing or disappearing.
			_outputRepository.AvailableLiveVideoInputs.CollectionChanged += (_, _) => OnPropertyChanged(nameof(HasAvailableVideoInputs));
		}

		/// <summary>
		/// Resolves an ID to a playlist through PlaylistHelper. A null or empty ID, or an ID that
		/// matches nothing, falls back to the first playlist; for example, a saved ID of a deleted
		/// playlist selects the first one.
		/// </summary>
		private void SetSelectedPlaylist(Guid? playlistID)
		{
			if (Playlists == null) return;
			if (playlistID == null || playlistID == Guid.Empty)
			{
				ActivePlaylist = Playlists.FirstOrDefault();
				return;
			}
			ActivePlaylist = PlaylistHelper.GetPlaylists<MediaCue>(Playlists, p => p.ID == playlistID).FirstOrDefault() ?? Playlists.FirstOrDefault();
		}

		private void OnDeletePlaylistCommand()
		{
			if (Playlists == null) return;
			// Null entries are dropped, and an empty selection does nothing and opens no undo
			// commit.
			var playlistsToDelete = SelectedPlaylists.NonNull().ToArray();
			if (!playlistsToDelete.Any()) return;
			// Opens an undo commit so that media withdrawal and playlist removal are undone as a
			// single step.
			Playlists.UndoStack?.BeginCommit(Translation.Undo_To_Remove_Assets.ToAction());

			// Media is gathered before the playlists are removed, because afterwards they can no
			// longer be traversed.
			var mediaToRemove = PlaylistHelper.GetTrackedMediaFromPlaylists(playlistsToDelete);
			// Reference equality decides membership, so only the exact media instances from smart
			// playlists count, whatever their Equals does.
			var smartPlaylistMedia = PlaylistHelper.GetTrackedMediaFromSmartPlaylists(playlistsToDelete).ToHashSet(ReferenceEqualityComparer.Instance);

			// Applies the media change now and registers Restore and Withdraw as the reversible
			// pair for the undo stack.
			Withdraw();
			Playlists.UndoStack?.Commit(Restore, Withdraw);

			foreach (var playlist in playlistsToDelete) {
				// Top-level playlists leave the collection; nested ones are removed from their
				// VisualGroupPlaylist parent. A playlist with any other kind of parent stays in
				// place.
				if (playlist.Parent == null) Playlists.RemovePlaylist(playlist);
				else if (playlist.Parent is VisualGroupPlaylist group) group.RemoveChild(playlist);
			}
			Playlists.UndoStack?.EndCommit();

			return;

			void Withdraw() {
				foreach (var willDestroyMedia in mediaToRemove)
				{
					// Smart playlist media is withdrawn and disposed. Other media is removed
					// without disposal, so Restore can add the same instances back.
					if (smartPlaylistMedia.Contains(willDestroyMedia))
						willDestroyMedia.WithdrawFromMediaService(disposeOnWithdrawal: true);
					else
						willDestroyMedia.RemoveFromMediaService(disposeIfPossible: false);
				}
			}

			void Restore() {
				mediaToRemove.ForEach(x => x.AddToMediaServiceAndApplyTransform());
			}
		}

		private void OnDuplicatePlaylistCommand()
		{
			Playlists.Duplicate(SelectedPlaylists);
		}

		private void OnShowInFileExplorerCommand()
		{
			ProcessHelper.ShowFileInExplorer(SelectedPlaylistItem?.MediaCue.MediaAction?.VisualMedia?.Url);
		}

		/// <summary>
		/// Requires an injected diagnostics presenter, the diagnostics gesture, exactly one
		/// selected item, and image or video media.
		/// </summary>
		private bool CanCopyThumbnailDiagnostics() =>
			_thumbnailDiagnostics != null
			&& ThumbnailDiagnosticsGesture.IsRequested
			&& SelectedPlaylistItems.Count == 1
			&& SelectedPlaylistItem?.MediaCue.MediaAction?.VisualMedia is { MediaType: MediaType.Image or MediaType.Video };

		private Task CopyThumbnailDiagnosticsAsync() =>
			_thumbnailDiagnostics.CopyAndShowAsync(SelectedPlaylistItem?.MediaCue.MediaAction?.VisualMedia);

		private void OnSetMediaTargetLayerCommand(TriggerLayer triggerLayer)
		{
			foreach (var action in SelectedPlaylistItems.Select(m => m.MediaCue.MediaAction).NonNull())
			{
				// When LYR is requested, audio and live video actions keep their current layer;
				// every other case sets the layer.
				if (triggerLayer == TriggerLayer.LYR && action.Media.MediaType is MediaType.Audio or MediaType.LiveVideo) continue;
				action.TriggerLayer = triggerLayer;
			}
		}

		private void OnSetMediaScaleBehaviorCommand(ScaleBehavior scaleBehavior)
		{
			_mediaActionService.SetMediaScaleBehavior(SelectedPlaylistItems.Select(i => i.MediaCue.MediaAction).NotNull(), scaleBehavior);
		}

		private void OnSetPlaybackCommand(PlaybackBehaviorType playback)
		{
			// The primary SelectedPlaylistItem is passed along with the whole selection, all
			// inside one undo transaction.
			if (SelectedPlaylistItem?.MediaCue.MediaAction != null)
			{
				using (SelectedPlaylistItem.MediaCue.UndoStack?.Transaction(Translation.Undo_To_Set_Playback.ToAction(), null, null, true))
				{
					_mediaActionService.SetPlayback(SelectedPlaylistItem.MediaCue.MediaAction, SelectedPlaylistItems.Select(c => c.MediaCue.MediaAction).NotNull(), playback);
					// Looping cues lose their completion target; ClearCompletionTargetIfLooping
					// decides for each cue.
					SelectedPlaylistItems.ForEach(i => i.MediaCue.ClearCompletionTargetIfLooping());
				}
			}
			// Raised even when nothing changed, so bound controls can revert to the model's value.
			OnPropertyChanged(nameof(CuePlaybackBehavior));
			OnPropertyChanged(nameof(SoftLoopTargetTime));
			OnPropertyChanged(nameof(CueCompletionTargetType));
			OnPropertyChanged(nameof(CueCompletionTargetCueID));
		}

		private void OnSetSoftLoopDurationCommand(TimeSlice? time)
		{
			// With no selected item the transaction is null, and the using block still runs the
			// update without an undo entry.
			using (SelectedPlaylistItem?.MediaCue.UndoStack?.Transaction(Translation.Undo_To_Set_Playback.ToAction()))
			{
				_mediaActionService.SetSoftLoopDuration(SelectedPlaylistItems.Select(i => i.MediaCue.MediaAction).NotNull(), time);
				SelectedPlaylistItems.ForEach(i => i.MediaCue.ClearCompletionTargetIfLooping());
			}
			OnPropertyChanged(nameof(CuePlaybackBehavior));
			OnPropertyChanged(nameof(SoftLoopTargetTime));
			OnPropertyChanged(nameof(CueCompletionTargetType));
			OnPropertyChanged(nameof(CueCompletionTargetCueID));
		}

		private void SetAlphaTypeCommandExecuted(AlphaType type)
		{
			_mediaActionService.SetAlphaType(SelectedPlaylistItems.Select(i => i.MediaCue.MediaAction).NotNull(), type);
		}

		private void OnSetEndBehaviorTypeCommand(Pro.ssAPI.EndBehaviorType endBehavior)
		{
			_mediaActionService.SetEndBehaviorType(SelectedPlaylistItems.Select(i => i.MediaCue.MediaAction).NotNull(), endBehavior);
		}

		private void OnSetCompletionTargetCommand(CompletionTargetType completionTargetType)
		{
			// All selected cues get the same target type, so an unsupported value throws on the
			// first cue before any cue is changed.
			foreach (var item in SelectedPlaylistItems.Select(m => m.MediaCue)) {
				switch (completionTargetType) {
					case CompletionTargetType.NoTarget:
						item.CompletionTarget = new CompletionTargets.NoTarget();
						break;
					case CompletionTargetType.NextTarget:
						item.CompletionTarget = new CompletionTargets.NextTarget();
						break;
					case CompletionTargetType.RandomTarget:
						item.CompletionTarget = new CompletionTargets.RandomTarget();
						break;
					// CueTarget needs a specific cue, which OnSetCompletionCue sets; this path
					// leaves existing targets untouched.
					case CompletionTargetType.CueTarget:
						break;
					case CompletionTargetType.FirstTarget:
						item.CompletionTarget = new CompletionTargets.FirstTarget();
						break;
					default:
						throw new NotSupportedException();
				}
			}
			OnPropertyChanged(nameof(CueCompletionTargetType));
			OnPropertyChanged(nameof(CueCompletionTargetCueID));
			OnPropertyChanged(nameof(CuePlaybackBehavior));
			OnPropertyChanged(nameof(SoftLoopTargetTime));
		}

		private void OnSetHotFolderBehaviorCommand(ImportLayer behavior)
		{
			// Only smart playlists in the selection get the behavior; other playlist types are
			// skipped.
			SelectedPlaylists.OfType<SmartPlaylist>().ForEach(p => p.Behavior = behavior);
			OnPropertyChanged(nameof(HotFolderBehavior));
		}

		private void OnOpenFileLocationCommandExecute(IPlaylist<MediaCue> playlist)
		{
			if (playlist is SmartPlaylist smart) ProcessHelper.ShowFileInExplorer(smart.TargetPath);
		}

		private void OnSetCompletionCue(MediaCue targetCue)
		{
			// Every selected cue points at the same target cue, including the target itself if it
			// is among the selection.
			foreach (var item in SelectedPlaylistItems) item.MediaCue.CompletionTarget = new CompletionTargets.CueTarget(targetCue);
			OnPropertyChanged(nameof(CueCompletionTargetType));
			OnPropertyChanged(nameof(CueCompletionTargetCueID));
		}

		private void OnAddLiveVideoMediaCommand(LiveVideoInput input)
		{
			var media = _mediaFactory.CreateLiveVideoMedia();
			media.LiveVideo.Input = input;
			// The new cue is named after the input's LongName and appended to the active visual
			// playlist.
			var newCue = new MediaCue(_app, media, _outputRepository.AvailableTransitions);
			newCue.MediaAction.Name = input.LongName;
			var activeVisualPlaylist = ActivePlaylist as VisualPlaylist;
			// Throws when ActivePlaylist is not a VisualPlaylist; the command's CanExecute
			// normally stops that case earlier.
			activeVisualPlaylist.ThrowWhenNull();
			activeVisualPlaylist.AddItem(newCue);
		}

		private void OnAddHlsStreamMediaCommand()
		{
			var result = _hlsStreamWindowProvider.CreateStream();
			// A null result from CreateStream ends the command before any media is created.
			if (result == null) return;

			var media = _mediaFactory.CreateHlsStreamMedia();
			result.ApplyTo(media);

			var newCue = new MediaCue(_app, media, _outputRepository.AvailableTransitions);
			// An empty name leaves the cue's default action name in place.
			if (!string.IsNullOrEmpty(result.Name)) newCue.MediaAction.Name = result.Name;
			var activeVisualPlaylist = ActivePlaylist as VisualPlaylist;
			activeVisualPlaylist.ThrowWhenNull();
			activeVisualPlaylist.AddItem(newCue);
		}

		/// <summary>
		/// False when the feature flag is off, the cue or its action is null, or the action is not
		/// an editable stream.
		/// </summary>
		private bool CanEditHlsStream(MediaCue cue) => IsHlsStreamMediaEnabled && cue?.MediaAction?.IsEditableHlsStream == true;

		private void OnEditHlsStreamMediaCommand(MediaCue cue)
		{
			// Cues whose media is not HlsStreamMedia are ignored, and a null edit result leaves
			// the cue unchanged.
			if (cue.MediaAction?.Media is not HlsStreamMedia media) return;
			var result = _hlsStreamWindowProvider.EditStream(media.Url, cue.MediaAction.Name);
			if (result == null) return;

			result.ApplyEditTo(cue.MediaAction);
		}

		#region Media Behavior Feature

		private void InitializeMediaBehaviorMenus(IMediaBehaviorMock mock)
		{
			// Without a mock both menus stay null.
			if (mock is null) return;

			MediaItemMediaBehaviorMenu = new MediaBehaviorMenuModel(
				mock,
				() =>
				{
					// The cue menu lists targets only when every selected cue supports media
					// behavior; one unsupported cue empties it.
					if (SelectedPlaylistItems.Count <= 0 || !SelectedPlaylistItems.All(i => MediaBehaviorIdentity.SupportsMediaBehavior(i.MediaCue)))
						return [];

					var items = new List<MediaBehaviorTarget>();
					items.AddRange(SelectedPlaylistItems.Select(i => new MediaBehaviorTarget(MediaBehaviorTargetKind.Cue, i.MediaCue.ID, i.MediaCue.Name)));
					return items;
				});

			PlaylistMediaBehaviorMenu = new MediaBehaviorMenuModel(
				mock,
				() => {
					var items = new List<MediaBehaviorTarget>();
					// With no playlists selected, the menu falls back to the active playlist, or
					// to no targets when that is null too.
					var playlists = SelectedPlaylists.Count <= 0
						? ActivePlaylist is not null
							? [ActivePlaylist]
							: []
						: SelectedPlaylists.AsEnumerable();

					items.AddRange(playlists.Select(p => new MediaBehaviorTarget(MediaBehaviorTargetKind.Playlist, p.ID, p.Name)));
					return items;
				});
		}
		#endregion

		private void OnSelectedPlaylistItemChanged(IMediaCueThumbnailVM oldItem, IMediaCueThumbnailVM newItem)
		{
			// Moves the Video and Transport subscriptions from the old item to the new one, so
			// SoftLoop and PlaybackBehaviorType changes reach the linked CuePlaybackBehavior only
			// for the current item.
			if (oldItem?.MediaCue.MediaAction?.VideoMedia is { } oldVideo) {
				oldVideo.Video.PropertyChanged -= RaiseLinkedValues;
				oldVideo.Transport.PropertyChanged -= RaiseLinkedValues;
			}

			if (newItem?.MediaCue.MediaAction?.VideoMedia is { } newVideo) {
				newVideo.Video.PropertyChanged += RaiseLinkedValues;
				newVideo.Transport.PropertyChanged += RaiseLinkedValues;
			}

			// Every property derived from the selected item is refreshed at once, because each one
			// reads SelectedPlaylistItem.
			OnPropertyChanged(nameof(AvailableCompletionCues));
			OnPropertyChanged(nameof(CueCompletionTargetType));
			OnPropertyChanged(nameof(CueCompletionTargetCueID));
			OnPropertyChanged(nameof(CuePlaybackBehavior));
			OnPropertyChanged(nameof(SoftLoopTargetTime));
			OnPropertyChanged(nameof(CanEditSelectedHlsStream));
		}

		private void ActiveSmartPlaylist_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Only BinState matters here; the list is rebuilt only when HidesMembers differs from
			// the value recorded at the last reset.
			if (e.PropertyName != nameof(SmartPlaylist.BinState)) return;
			OnPropertyChanged(nameof(ActiveSmartPlaylistBinState));
			if (sender is SmartPlaylist smartPlaylist && smartPlaylist.HidesMembers != _activePlaylistHidesMembers) ResetMediaCues(smartPlaylist);
		}

		private void ResetMediaCues(VisualPlaylist playlist)
		{
			// A smart playlist that hides members gets a null source, which empties the cue list;
			// any other playlist, or null, is used as given.
			_activePlaylistHidesMembers = playlist is SmartPlaylist { HidesMembers: true };
			_mediaCues?.ChangeSource(_activePlaylistHidesMembers ? null : playlist);

			OnPropertyChanged(nameof(MediaCues));
			OnPropertyChanged(nameof(ActiveMediaItem));
			OnPropertyChanged(nameof(ActiveMediaItems));
			// Renumbers from the new source; the filtered view's own change event may number the
			// cues a second time.
			UpdateItemsIndices();
		}

		private void FilteredMediaCues_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			UpdateItemsIndices();
		}

		private void UpdateItemsIndices()
		{
			var index = 1;
			// Numbers the visible cues from 1 in filtered order; for example, if a search leaves 3
			// of 10 cues, they show 1, 2 and 3.
			_filteredMediaCues.ForEach(m => m.UpdateIndex(index++));
		}

		private bool FilterCues(IMediaCueThumbnailVM cueVM)
		{
			// A case-insensitive substring match, so "Intro" matches a cue named "intro loop". A
			// blank or whitespace-only search shows all cues.
			return string.IsNullOrWhiteSpace(SearchText) || cueVM.Name.ToLowerInvariant().Contains(SearchText.ToLowerInvariant());
		}

		public void ResetSelectedItems(IEnumerable<MediaCue> pastedItems)
		{
			SelectedPlaylistItems.Clear();
			// Looks in the unfiltered cue list, so pasted cues hidden by the current search are
			// still selected.
			var thumbnailVMs = _mediaCues.Where(i => pastedItems.Contains(i.MediaCue));
			SelectedPlaylistItems.AddRange(thumbnailVMs, true);
		}
	}
}
