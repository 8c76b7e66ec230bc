/*
 * Keeps the media bin's playlist state: which playlist is active, a thumbnail view model for each
 * of its cues, a search-filtered and numbered view of those thumbnails, and commands that edit the
 * selected cues or playlists. Setting ActivePlaylist moves smart-playlist subscriptions to the new
 * playlist, stores the choice in the app and the core manager, and calls ResetMediaCues, which
 * swaps the source of the paired collection and renumbers the filtered items. Changes in the
 * manager, the app and the selected video reach this view model through RaiseLinkedValues and the
 * links set up in HookupLinkedProperties. The constructor must build both cue collections before
 * choosing the default playlist, because the ActivePlaylist setter feeds them.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.LiveVideo;
using ProPresenter.DO.Media;
using ProPresenter.DO.Media.HlsStream;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Repositories;
using ProPresenter.UI.MediaLibrary;
using ProPresenter.UI.ViewModels.MediaLibrary;
using ProPresenter.Controller;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.FeatureFlag;
using Pro.Common.Nullability;
using Pro.Common.Time;
using Pro.DO.Triggering;
using Pro.DO.Triggering.CompletionTargets;
using Pro.ssAPI;
using Pro.UI.Components;
using Pro.Common.Utility;
using ProPresenter.DO;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Settings;

namespace ProPresenter.ViewModels.MediaLibrary;

/// <summary>
/// Builds a view model over the visual playlist library. Most edit commands act on every item in
/// SelectedPlaylistItems, while the single SelectedPlaylistItem supplies the values shown in the
/// UI.
/// </summary>
public class MediaPlaylistVM : LinkedNotifyPropertyChangedBase, IMediaPlaylistVM
{
    private readonly ICoreManager _manager;
    private readonly IMediaCueThumbnailVMFactory _thumbnailVMFactory;
    private readonly IOutputRepository _outputRepository;
    /// <summary>
    /// Holds only null or a VisualPlaylist, because the ActivePlaylist setter passes SetValue a
    /// condition that accepts nothing else.
    /// </summary>
    private IPlaylist<MediaCue>? _activePlaylist;
    private IMediaCueThumbnailVM? _selectedPlaylistItem;
    private readonly IMediaActionService _mediaActionService;
    private readonly IApp _app;
    private readonly IMediaFactory _mediaFactory;
    private readonly IFlagService _flagService;
    private readonly IHlsStreamWindowProvider _hlsStreamWindowProvider;
    private readonly IThumbnailDiagnosticPresenter? _thumbnailDiagnostics;
    private bool _shouldSetNewPlaylistActive;
    /// <summary>
    /// Records whether the current source was emptied because the active smart playlist hides its
    /// members. ActiveSmartPlaylist_PropertyChanged compares against it so it rebuilds the list
    /// only when that state flips.
    /// </summary>
    private bool _activePlaylistHidesMembers;
    private IPlaylist<MediaCue>? _selectedPlaylist;

    public IEnumerable<IMediaCueThumbnailVM> ActiveMediaItems
    {
        get
        {
            // Matches by reference against both the manager's background and live video cue, so
            // this yields nothing when neither belongs to the shown playlist. It is refreshed
            // through the links to ActiveMediaBinBackground and ActiveLiveVideo.
            return _mediaCues.Where(m => m.MediaCue == _manager.ActiveMediaBinBackground || m.MediaCue == _manager.ActiveLiveVideo);
        }
    }

    public IMediaCueThumbnailVM? ActiveMediaItem
    {
        get
        {
            // Returns null when the manager's most recent media is not a cue of the current
            // source, for example after switching to another playlist.
            return _mediaCues.FirstOrDefault(m => m.MediaCue == _manager.MostRecentActiveMedia);
        }
    }

    public IVisualPlaylistCollection? Playlists { get; }

    public IPlaylist<MediaCue>? ActivePlaylist
    {
        get
        {
            return _activePlaylist;
        }
        set
        {
            SetValue
            (
                ref _activePlaylist,
                value,
                (o, n) =>
                {
                    // Moves the BinState subscription from the old smart playlist to the new one,
                    // so only the active playlist can raise ActiveSmartPlaylistBinState.
                    if (o is SmartPlaylist oldSmartPlaylist)
                    {
                        oldSmartPlaylist.PropertyChanged -= ActiveSmartPlaylist_PropertyChanged;
                    }
                    if (n is SmartPlaylist newSmartPlaylist)
                    {
                        newSmartPlaylist.PropertyChanged += ActiveSmartPlaylist_PropertyChanged;
                    }
                    OnPropertyChanged(nameof(ActiveSmartPlaylistBinState));

                    if (n is VisualPlaylist playlist)
                    {
                        // Storing the ID in the app lets SetDefaultSelection restore this playlist
                        // the next time the view model is built.
                        _app.SelectedMediaPlaylist = playlist.ID;

                        if (_manager != null)
                        {
                            // The manager's ActiveVisualPlaylistChanged handler and the linked
                            // action in HookupLinkedProperties both route back into this setter
                            // with the same playlist.
                            _manager.ActiveVisualPlaylist = playlist;
                        }

                        // Clears any leftover search so every item of the newly active playlist is
                        // visible.
                        SearchText = string.Empty;
                        OnPropertyChanged(nameof(HotFolderBehavior));
                    }

                    // Runs for null as well, and a null source empties the cue list.
                    ResetMediaCues(n as VisualPlaylist);
                },
                n => (n == null || n is VisualPlaylist)
            );
        }
    }
    
    public IPlaylist<MediaCue>? SelectedPlaylist
    {
        get
        {
            return _selectedPlaylist;
        }
        set
        {
            SetValue(nameof(SelectedPlaylist), ref _selectedPlaylist, value);
        }
    }

    public ILiveVideoInputCollection AvailableVideoInputs => _outputRepository.AvailableLiveVideoInputs;

    public bool HasAvailableVideoInputs => _outputRepository.AvailableLiveVideoInputs.Any();

    public IMediaCueThumbnailVM? SelectedPlaylistItem
    {
        get
        {
            return _selectedPlaylistItem;
        }
        set
        {
            // Moves the PropertyChanged subscriptions of Video and Transport to the newly selected
            // item. Their SoftLoop and PlaybackBehaviorType changes then reach CuePlaybackBehavior
            // through RaiseLinkedValues.
            SetValue
            (
                nameof(SelectedPlaylistItem),
                ref _selectedPlaylistItem,
                value,
                (oldItem, newItem) =>
                {
                    // Unsubscribe from the old Video
                    if (oldItem?.MediaCue.MediaAction?.VideoMedia is { } oldVideo)
                    {
                        oldVideo.Video.PropertyChanged -= RaiseLinkedValues;
                        oldVideo.Transport.PropertyChanged -= RaiseLinkedValues;
                    }

                    // Subscribe to the new Video
                    if (newItem?.MediaCue.MediaAction?.VideoMedia is { } newVideo)
                    {
                        newVideo.Video.PropertyChanged += RaiseLinkedValues;
                        newVideo.Transport.PropertyChanged += RaiseLinkedValues;
                    }

                    // Every property here derives from SelectedPlaylistItem, so each one is raised
                    // whenever the selection changes.
                    OnPropertyChanged("AvailableCompletionCues");
                    OnPropertyChanged("CueCompletionTargetType");
                    OnPropertyChanged("CueCompletionTargetCueID");
                    OnPropertyChanged("CuePlaybackBehavior");
                    OnPropertyChanged("SoftLoopTargetTime");
                    OnPropertyChanged("CanEditSelectedHlsStream");
                }
            );
        }
    }
    
    public IEnumerable<MediaCue> SelectedMediaCues => SelectedPlaylistItems.Select(m => m.MediaCue);
    
    public ObservableCollection<IPlaylist<MediaCue>> SelectedPlaylists { get; } = new ObservableCollection<IPlaylist<MediaCue>>();

    /// <summary>
    /// Holds the multi-selection. Most command CanExecute checks and edit handlers read it rather
    /// than SelectedPlaylistItem.
    /// </summary>
    public ObservableCollection<IMediaCueThumbnailVM> SelectedPlaylistItems { get; } = new ObservableCollection<IMediaCueThumbnailVM>();

    private string _searchText = string.Empty;
    public string SearchText
    {
        get => _searchText;
        set
        {
            // The callback reapplies FilterCues to the whole collection once the text changes.
            SetValue
            (
                nameof(SearchText),
                ref _searchText,
                value,
                () => _filteredMediaCues?.Refresh()
            );
        }
    }

    /// <summary>
    /// Offers every cue in the shown playlist except the selected one as a completion target, and
    /// drops null cues.
    /// </summary>
    public IEnumerable<MediaCue> AvailableCompletionCues => _mediaCues.Except(SelectedPlaylistItem).Select(m => m?.MediaCue).NotNull();

    /// <summary>
    /// With several smart playlists selected, the last one in selection order decides the shown
    /// value; None when the selection holds no smart playlist.
    /// </summary>
    public ImportLayer HotFolderBehavior => SelectedPlaylists.OfType<SmartPlaylist>().LastOrDefault()?.Behavior ?? ImportLayer.None;
    /// <summary>
    /// Reports Enabled for any playlist that is not a smart playlist, including null.
    /// </summary>
    public SmartPlaylistBinState ActiveSmartPlaylistBinState => (ActivePlaylist as SmartPlaylist)?.BinState ?? SmartPlaylistBinState.Enabled;

    public CompletionTargetType CueCompletionTargetType
    {
        // These getters fall back to None, Guid.Empty, Stop and Zero when nothing is selected or
        // the selected media lacks that feature.
        get => SelectedPlaylistItem?.MediaCue.CompletionTarget.Type ?? CompletionTargetType.None;
    }

    public Guid CueCompletionTargetCueID
    {
        get => (SelectedPlaylistItem?.MediaCue.CompletionTarget as CueTarget)?.ID ?? Guid.Empty;
    }

    public PlaybackBehaviorType CuePlaybackBehavior => (SelectedPlaylistItem?.MediaCue.MediaAction?.Media as ITransportMedia)?.Transport.PlaybackBehaviorType ?? PlaybackBehaviorType.Stop;
    public TimeSlice SoftLoopTargetTime => (SelectedPlaylistItem?.MediaCue.MediaAction?.Media as IVideoMedia)?.Video.SoftLoopDuration ?? TimeSlice.Zero;

    public bool ShouldSetNewPlaylistActive
    {
        get => _shouldSetNewPlaylistActive;
        set => SetValue(nameof(ShouldSetNewPlaylistActive), ref _shouldSetNewPlaylistActive, value);
    }

    public INotifyEnumerableChanged<IMediaCueThumbnailVM> MediaCues => _filteredMediaCues;

    public ICommand DeletePlaylistCommand
    {
        get
        {
            // Each read of a command property builds a new RelayCommand, so command instances are
            // not shared between reads.
            return new RelayCommand
            (
                OnDeletePlaylistCommand
            );
        }
    }

    public ICommand DuplicatePlaylistCommand
    {
        get
        {
            return new RelayCommand
            (
                OnDuplicatePlaylistCommand,
                () => SelectedPlaylists.Any()
            );
        }
    }

    public ICommand ShowInFileExplorerCommand
    {
        get
        {
            return new RelayCommand
            (
                OnShowInFileExplorerCommand
            );
        }
    }

    /// <summary>
    /// Pairs each MediaCue of the current source with a thumbnail view model built by the factory.
    /// _filteredMediaCues is the search-filtered view over it that the UI binds through MediaCues.
    /// </summary>
    private readonly PairedCollection<MediaCue, IMediaCueThumbnailVM> _mediaCues;
    private readonly FilteredObservableCollection<IMediaCueThumbnailVM> _filteredMediaCues;

    public ICommand<TriggerLayer> SetMediaTargetLayerCommand
    {
        get
        {
            return new RelayCommand<TriggerLayer>
            (
                OnSetMediaTargetLayerCommand
            );
        }
    }

    public ICommand<ScaleBehavior> SetMediaScaleBehaviorCommand
    {
        get
        {
            return new RelayCommand<ScaleBehavior>
            (
                OnSetMediaScaleBehaviorCommand
            );
        }
    }

    public ICommand<PlaybackBehaviorType> SetPlaybackCommand
    {
        get
        {
            return new RelayCommand<PlaybackBehaviorType>
            (
                OnSetPlaybackCommand,
                p => SelectedPlaylistItems.Any()
            );
        }
    }

    public ICommand<TimeSlice?> SetSoftLoopDurationCommand
    {
        get
        {
            return new RelayCommand<TimeSlice?>
            (
                OnSetSoftLoopDurationCommand,
                t => SelectedPlaylistItems.Any()
            );
        }
    }

    public ICommand<EndBehaviorType> SetEndBehaviorTypeCommand
    {
        get
        {
            return new RelayCommand<EndBehaviorType>
            (
                OnSetEndBehaviorTypeCommand,
                t => SelectedPlaylistItems.Any()
            );
        }
    }

    public ICommand<ImportLayer> SetHotFolderBehaviorCommand
    {
        get
        {
            return new RelayCommand<ImportLayer>
            (
                OnSetHotFolderBehaviorCommand
            );
        }
    }

    public ICommand<CompletionTargetType> SetCompletionTargetCommand
    {
        get
        {
            return new RelayCommand<CompletionTargetType>
            (
                OnSetCompletionTargetCommand,
                c => SelectedPlaylistItems.Any()
            );
        }
    }

    public ICommand<MediaCue?> SetCompletionCueCommand
    {
        get
        {
            return new RelayCommand<MediaCue?>
            (
                OnSetCompletionCue,
                c => SelectedPlaylistItems.Any()
            );
        }
    }

    public ICommand<LiveVideoInput?> AddLiveVideoMediaCommand
    {
        get
        {
            return new RelayCommand<LiveVideoInput?>
            (
                OnAddLiveVideoMediaCommand,
                i => ActivePlaylist is VisualPlaylist
            );
        }
    }

    public ICommand AddHlsStreamMediaCommand
    {
        get
        {
            return new RelayCommand
            (
                OnAddHlsStreamMediaCommand,
                () => IsHlsStreamMediaEnabled && ActivePlaylist is VisualPlaylist
            );
        }
    }

    public ICommand<MediaCue?> EditHlsStreamMediaCommand
    {
        get
        {
            return new RelayCommand<MediaCue?>
            (
                OnEditHlsStreamMediaCommand,
                CanEditHlsStream
            );
        }
    }

    public bool IsHlsStreamMediaEnabled => _flagService.IsFlagEnabled(Flag.HLSStream);

    public bool CanEditSelectedHlsStream => CanEditHlsStream(SelectedPlaylistItem?.MediaCue);

    public ICommand<AlphaType> SetAlphaTypeCommand
    {
        get
        {
            return new RelayCommand<AlphaType>
            (
                SetAlphaTypeCommandExecuted,
                i => SelectedPlaylistItems.Any()
            );
        }
    }

    public ICommand<IPlaylist<MediaCue>> OpenFileLocationCommand
    {
        get
        {
            return new RelayCommand<IPlaylist<MediaCue>?>
            (
                OnOpenFileLocationCommandExecute,
                playlist =>
                {
                    if (playlist is SmartPlaylist smartPlaylist)
                    {
                        if (smartPlaylist.TargetPath?.Length > 0)
                        {
                            return true;
                        }
                    }
                    return false;
                }
            );
        }
    }
    public ICommand CopyThumbnailDiagnosticsCommand
    {
        get
        {
            // Runs CopyThumbnailDiagnosticsAsync and uses CanCopyThumbnailDiagnostics as its
            // condition.
            return new AsyncRelayCommand(
                CopyThumbnailDiagnosticsAsync,
                canExecute: CanCopyThumbnailDiagnostics);
        }
    }

    public MediaPlaylistVM(ICoreManager manager, IMediaCueThumbnailVMFactory thumbnailVMFactory, IVisualPlaylistCollection playlists,
        IOutputRepository outputRepository, IMediaActionService mediaActionService, IApp app, IProPresenterDOFactoryProvider factoryProvider,
        IFlagService flagService, IHlsStreamWindowProvider hlsStreamWindowProvider, IUiDispatcher uiDispatcher,
        IThumbnailDiagnosticPresenter? thumbnailDiagnostics = null)
    {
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

        // _activePlaylist is still null here, so the paired collection starts with no source until
        // SetDefaultSelection assigns one.
        _mediaCues = new PairedCollection<MediaCue, IMediaCueThumbnailVM>((ActivePlaylist as VisualPlaylist), c => _thumbnailVMFactory.Create(c));
        // Passes Name as the watched property, the only thumbnail property FilterCues reads.
        _filteredMediaCues = new UpdatingFilteredObservableCollection<IMediaCueThumbnailVM>(_mediaCues, FilterCues, uiDispatcher, [nameof(IMediaCueThumbnailVM.Name)]);

        // Must come after both collections exist, since selecting a playlist calls ResetMediaCues
        // and UpdateItemsIndices on them.
        SetDefaultSelection();
        HookupLinkedProperties();
    
        // When the library location changes, selection falls back to the first playlist and its
        // first item.
        Playlists.LocationChanged += p =>
        {
            ActivePlaylist = Playlists.FirstOrDefault();
            SelectedPlaylistItem = _mediaCues.FirstOrDefault();
        };
        _manager.ActiveVisualPlaylistChanged += p =>
        {
            ActivePlaylist = p;
        };
        SelectedPlaylistItems.CollectionChanged += (s, e) =>
        {
            OnPropertyChanged(nameof(SelectedMediaCues));
        };

        _filteredMediaCues.CollectionChanged += FilteredMediaCues_CollectionChanged;

        // Numbers the initial items 1 to N in filtered order.
        UpdateItemsIndices();
    }

    private void SetDefaultSelection()
    {
        // Default active playlist: respect the saved preference.
        SetSelectedPlaylist(_app.SelectedMediaPlaylist);
        if (_manager != null)
        {
            // Pushes the chosen playlist to the manager, or null when the library has no
            // playlists.
            _manager.ActiveVisualPlaylist = ActivePlaylist as VisualPlaylist;
        }

        SelectedPlaylists.CollectionChanged += (s, e) =>
        {
            OnPropertyChanged(nameof(HotFolderBehavior));
        };
    }
    
    private void HookupLinkedProperties()
    {
        // Each link maps source property names to properties of this view model that
        // RaiseLinkedValues raises again.
        LinkProperties(nameof(ICoreManager.MostRecentActiveMedia), nameof(ActiveMediaItem));
        LinkProperties([nameof(ICoreManager.ActiveMediaBinBackground), nameof(ICoreManager.ActiveLiveVideo)], nameof(ActiveMediaItems));

        // These names come from the Video and Transport objects subscribed in the
        // SelectedPlaylistItem setter.
        LinkProperties(["SoftLoop", "PlaybackBehaviorType"], nameof(CuePlaybackBehavior));
        
        // Keeps this view model's selection in step when the manager's active playlist is changed
        // elsewhere.
        LinkAction(nameof(ICoreManager.ActiveVisualPlaylist), () =>
        {
            SetSelectedPlaylist(_manager.ActiveVisualPlaylist?.ID);
        });

        if (_manager != null)
        {
            _manager.PropertyChanged += RaiseLinkedValues;
        }
        _app.PropertyChanged += RaiseLinkedValues;

        _outputRepository.AvailableLiveVideoInputs.CollectionChanged += (_, _) => OnPropertyChanged(nameof(HasAvailableVideoInputs));
    }

    /// <summary>
    /// Resolves a playlist by ID and makes it active. A null or empty ID picks the first playlist,
    /// and an ID that matches nothing also falls back to the first. Without a playlist collection
    /// it returns without changing anything.
    /// </summary>
    private void SetSelectedPlaylist(Guid? playlistID)
    {
        if (Playlists == null)
        {
            return;
        }

        IPlaylist<MediaCue>? playlist;
        if ((playlistID == null) || (playlistID == Guid.Empty))
        {
            playlist = Playlists.FirstOrDefault();
        }
        else
        {
            // Searches through PlaylistHelper.GetPlaylists rather than only the top-level
            // collection.
            playlist = PlaylistHelper.GetPlaylists(Playlists, p => p.ID == playlistID).FirstOrDefault()
                       ?? Playlists.FirstOrDefault();
        }

        ActivePlaylist = playlist;
    }

    /// <summary>
    /// Deletes every selected playlist as one undoable step, and detaches the media those playlists
    /// tracked from the media service.
    /// </summary>
    private void OnDeletePlaylistCommand()
    {
        if (Playlists == null)
        {
            return;
        }

        var playlistsToRemove = SelectedPlaylists.NonNull().ToArray();
        if (!playlistsToRemove.Any())
        {
            return;
        }

        // Fake the removal out so that we can track what actually exists in the database vs smart playlists.
        Playlists.UndoStack?.BeginCommit(UndoActionTypes.RemovePlaylist.ToAction<UndoActionTypes>());
        var mediaToRemove = PlaylistHelper.GetTrackedMediaFromPlaylists(playlistsToRemove);
        var smartPlaylistMedia = PlaylistHelper.GetTrackedMediaFromSmartPlaylists(playlistsToRemove)
            .ToHashSet(System.Collections.Generic.ReferenceEqualityComparer.Instance);

        void RemoveMediaUndo()
        {
            // Media also tracked by a smart playlist is withdrawn; all other media is removed
            // while its file is kept.
            foreach (var item in mediaToRemove)
            {

                if (smartPlaylistMedia.Contains(item))
                {
                    // We are in a smart playlist, lets withdraw. - that will prevent the playlist removal event from deleting the Media object itself
                    item.WithdrawFromMediaService(true);
                }
                else
                {
                    // Remove from service and data manager if we were never in SP, mark constant so we dont delete the file
                    item.RemoveFromMediaService(false, true);
                }
            }
        }

        void RestoreMediaUndo()
        {
            // Undo re-adds every media item from the deleted playlists to the media service.
            mediaToRemove.ForEach(x =>
            {
                x.AddToMediaServiceAndApplyTransform(true);
            });
        }

        // Applies the removal once now; the commit below registers the restore for undo and this
        // same removal for redo.
        RemoveMediaUndo();

        Playlists.UndoStack?.Commit(() => RestoreMediaUndo(), () => RemoveMediaUndo());
        foreach (var playlist in playlistsToRemove)
        {
            // Top-level playlists leave the collection directly; nested ones are removed from a
            // parent that is a VisualGroupPlaylist, and other parent types are left as they are.
            if (playlist.Parent == null)
            {
                Playlists.RemovePlaylist(playlist);
            }
            else
            {
                // Remove it from its parent
                (playlist.Parent as VisualGroupPlaylist)?.RemoveChild(playlist);
            }
        }

        // finalize and commit the removal of the playlists
        Playlists.UndoStack?.EndCommit(null, null);
    }

    private void OnDuplicatePlaylistCommand()
    {
        // Duplicates every selected playlist at once; the command is enabled only when at least
        // one is selected.
        Playlists.Duplicate(SelectedPlaylists);
    }

    private void OnShowInFileExplorerCommand()
    {
        // Opens the visual media's Url, which may be null when the selected cue has no visual
        // media.
        ProcessHelper.ShowFileInExplorer(SelectedPlaylistItem?.MediaCue.MediaAction?.VisualMedia?.Url);
    }

    /// <summary>
    /// Requires a diagnostics presenter, the diagnostics gesture, exactly one selected item, and
    /// live video or AV player media.
    /// </summary>
    private bool CanCopyThumbnailDiagnostics()
    {
        return _thumbnailDiagnostics != null
            && ThumbnailDiagnosticsGesture.IsRequested
            && SelectedPlaylistItems.Count == 1
            && SelectedPlaylistItem?.MediaCue.MediaAction?.VisualMedia is
                { MediaType: MediaType.LiveVideo or MediaType.AVPlayer };
    }

    private Task CopyThumbnailDiagnosticsAsync()
    {
        // The null-forgiving operator relies on CanCopyThumbnailDiagnostics having checked the
        // presenter first.
        return _thumbnailDiagnostics!.CopyAndShowAsync(SelectedPlaylistItem?.MediaCue.MediaAction?.VisualMedia);
    }

    /// <summary>
    /// Applies the layer to each selected media action. Live video and AV player actions are
    /// skipped unless the layer is Background, so a request for Foreground changes only the other
    /// media types.
    /// </summary>
    private void OnSetMediaTargetLayerCommand(TriggerLayer triggerLayer)
    {
        var mediaActions = SelectedPlaylistItems.Select(m => m.MediaCue.MediaAction).NonNull();
        foreach (var action in mediaActions)
        {
            // Live Video and AV should _always_ be Background.
            if (triggerLayer != TriggerLayer.Background && action.Media.MediaType is MediaType.LiveVideo or MediaType.AVPlayer)
            {
                continue;
            }

            action.TriggerLayer = triggerLayer;
        }
    }

    private void OnSetMediaScaleBehaviorCommand(ScaleBehavior scaleBehavior)
    {
        _mediaActionService.SetMediaScaleBehavior(SelectedPlaylistItems.Select(i => i.MediaCue.MediaAction).NotNull(), scaleBehavior);
    }

    /// <summary>
    /// SetPlayback receives the primary item's action together with every selected action. Each
    /// selected cue then drops its completion target if it now loops.
    /// </summary>
    private void OnSetPlaybackCommand(PlaybackBehaviorType playback)
    {
        // Only the primary item's action gates the change; when it is null nothing is edited, but
        // the notifications below are still raised.
        if (SelectedPlaylistItem?.MediaCue.MediaAction != null)
        {
            // Wrap in a transaction to prevent multiple undo events when changing soft-loop and playback type
            // because for some reason there's two property changes that are linked, and it causes multiple undo events
            using var undoTransaction = SelectedPlaylistItem.MediaCue.UndoStack?.Transaction(UndoActionTypes.EditAction.ToAction<UndoActionTypes>());

            _mediaActionService.SetPlayback(SelectedPlaylistItem.MediaCue.MediaAction, SelectedPlaylistItems.Select(c => c.MediaCue.MediaAction).NotNull(), playback);
            SelectedPlaylistItems.ForEach(i => i.MediaCue.ClearCompletionTargetIfLooping());
        }

        // Playback type, soft loop and completion target depend on each other, so all four are
        // refreshed together.
        OnPropertyChanged(nameof(CuePlaybackBehavior));
        OnPropertyChanged(nameof(SoftLoopTargetTime));
        OnPropertyChanged(nameof(CueCompletionTargetType));
        OnPropertyChanged(nameof(CueCompletionTargetCueID));
    }

    private void OnSetSoftLoopDurationCommand(TimeSlice? time)
    {
        // Wrap in a transaction to prevent multiple undo events when changing soft-loop and playback type
        // because for some reason there's two property changes that are linked, and it causes multiple undo events
        using var undoTransaction = SelectedPlaylistItem?.MediaCue.UndoStack?.Transaction(UndoActionTypes.EditAction.ToAction<UndoActionTypes>());

        // A null time is passed straight to the service. A null transaction, when no item or undo
        // stack exists, is allowed by the using declaration.
        _mediaActionService.SetSoftLoopDuration(SelectedPlaylistItems.Select(i => i.MediaCue.MediaAction).NotNull(), time);
        SelectedPlaylistItems.ForEach(i => i.MediaCue.ClearCompletionTargetIfLooping());

        OnPropertyChanged(nameof(CuePlaybackBehavior));
        OnPropertyChanged(nameof(SoftLoopTargetTime));
        OnPropertyChanged(nameof(CueCompletionTargetType));
        OnPropertyChanged(nameof(CueCompletionTargetCueID));
    }

    private void SetAlphaTypeCommandExecuted(AlphaType type)
    {
        _mediaActionService.SetAlphaType(SelectedPlaylistItems.Select(i => i.MediaCue.MediaAction).NotNull(), type);
    }

    private void OnSetEndBehaviorTypeCommand(EndBehaviorType endBehavior)
    {
        _mediaActionService.SetEndBehaviorType(SelectedPlaylistItems.Select(i => i.MediaCue.MediaAction).NotNull(), endBehavior);
    }

    /// <summary>
    /// Replaces the completion target of each selected cue with a fresh target object of the chosen
    /// type.
    /// </summary>
    private void OnSetCompletionTargetCommand(CompletionTargetType completionTargetType)
    {
        foreach (var mediaCue in SelectedPlaylistItems.Select(m => m.MediaCue))
        {
            switch (completionTargetType)
            {
                case CompletionTargetType.None:
                    mediaCue.CompletionTarget = new NoTarget();
                    break;
                case CompletionTargetType.Next:
                    mediaCue.CompletionTarget = new NextTarget();
                    break;
                case CompletionTargetType.Random:
                    mediaCue.CompletionTarget = new RandomTarget();
                    break;
                case CompletionTargetType.First:
                    mediaCue.CompletionTarget = new FirstTarget();
                    break;
                // Cue targets need a specific cue, so OnSetCompletionCue sets them instead.
                case CompletionTargetType.Cue:
                    // do nothing, the complete target should be set to one of the CompletionCueItems.
                    break;
                default:
                    // An unknown value throws partway through the loop, and cues handled before it
                    // keep their new target.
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
        // Non-smart playlists in the selection have no hot folder behavior and are left untouched.
        SelectedPlaylists.OfType<SmartPlaylist>().ForEach(p => p.Behavior = behavior);
        OnPropertyChanged(nameof(HotFolderBehavior));
    }

    private void OnOpenFileLocationCommandExecute(IPlaylist<MediaCue>? playlist)
    {
        if (playlist is SmartPlaylist smartPlaylist)
        {
            ProcessHelper.ShowFileInExplorer(smartPlaylist.TargetPath);
        }
    }

    /// <summary>
    /// Points every selected cue at targetCue. The null-forgiving operator depends on the caller
    /// passing a cue.
    /// </summary>
    private void OnSetCompletionCue(MediaCue? targetCue)
    {
        foreach (var cue in SelectedPlaylistItems)
        {
            cue.MediaCue.CompletionTarget = new CueTarget(targetCue!);
        }

        OnPropertyChanged(nameof(CueCompletionTargetType));
        OnPropertyChanged(nameof(CueCompletionTargetCueID));
    }

    /// <summary>
    /// Builds a live video media cue named after the input and appends it to the active visual
    /// playlist.
    /// </summary>
    private void OnAddLiveVideoMediaCommand(LiveVideoInput? input)
    {
        var liveVideoMedia = _mediaFactory.CreateLiveVideoMedia();
        liveVideoMedia.LiveVideo.Input = input!;
        var cue = new MediaCue(_app, liveVideoMedia, _outputRepository.AvailableTransitions);
        cue.MediaAction.Name = input!.LongName;

        var activeVisualPlaylist = ActivePlaylist as VisualPlaylist;
        // Throws when the active playlist is not a VisualPlaylist; the command's CanExecute
        // condition requires one.
        activeVisualPlaylist.ThrowWhenNull();
        activeVisualPlaylist!.AddItem(cue);
    }

    private void OnAddHlsStreamMediaCommand()
    {
        // A null result means the stream dialog produced nothing, so no cue is created.
        var result = _hlsStreamWindowProvider.CreateStream(HlsStreamKind.Video, HlsStreamDestination.MediaBin);
        if (result is null)
        {
            return;
        }

        var hlsStreamMedia = _mediaFactory.CreateHlsStreamMedia();
        result.ApplyTo(hlsStreamMedia);

        var cue = new MediaCue(_app, hlsStreamMedia, _outputRepository.AvailableTransitions);
        // An empty name leaves the cue with the name it received when it was constructed.
        if (!string.IsNullOrEmpty(result.Name))
        {
            cue.MediaAction.Name = result.Name;
        }

        var activeVisualPlaylist = ActivePlaylist as VisualPlaylist;
        activeVisualPlaylist.ThrowWhenNull();
        activeVisualPlaylist!.AddItem(cue);
    }

    private bool CanEditHlsStream(MediaCue? cue)
    {
        // False when the feature flag is off, the cue has no media action, or IsEditableHlsStream
        // is not true.
        return IsHlsStreamMediaEnabled && cue?.MediaAction?.IsEditableHlsStream is true;
    }

    private void OnEditHlsStreamMediaCommand(MediaCue? cue)
    {
        // Only HLS stream media can be edited; any other media or a null cue returns quietly.
        if (cue?.MediaAction?.Media is not HlsStreamMedia hlsMedia)
        {
            return;
        }

        // The media check above guarantees a non-null media action.
        var result = _hlsStreamWindowProvider.EditStream(hlsMedia.Url, cue.MediaAction!.Name, HlsStreamKind.Video, HlsStreamDestination.MediaBin);
        if (result is null)
        {
            return;
        }

        // Writes the dialog's changes onto the existing media action instead of creating a new
        // cue.
        result.ApplyEditTo(cue.MediaAction);
    }

    /// <summary>
    /// Reacts only to BinState. Example: if BinState changes so that HidesMembers goes from false
    /// to true, the cue list is rebuilt empty; if HidesMembers stays the same, only the state is
    /// raised.
    /// </summary>
    private void ActiveSmartPlaylist_PropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName != nameof(SmartPlaylist.BinState))
        {
            return;
        }

        OnPropertyChanged(nameof(ActiveSmartPlaylistBinState));

        if (sender is SmartPlaylist smartPlaylist && smartPlaylist.HidesMembers != _activePlaylistHidesMembers)
        {
            ResetMediaCues(smartPlaylist);
        }
    }

    /// <summary>
    /// Points the paired collection at the playlist, or at null when it is a smart playlist that
    /// hides members, which leaves the bin empty. It then raises the properties derived from the
    /// list and renumbers it.
    /// </summary>
    private void ResetMediaCues(VisualPlaylist? playlist)
    {
        _activePlaylistHidesMembers = playlist is SmartPlaylist { HidesMembers: true };
        _mediaCues?.ChangeSource(_activePlaylistHidesMembers ? null : playlist);

        OnPropertyChanged(nameof(MediaCues));
        OnPropertyChanged(nameof(ActiveMediaItem));
        OnPropertyChanged(nameof(ActiveMediaItems));

        UpdateItemsIndices();
    }

    /// <summary>
    /// Renumbers whenever filtering or the source adds, removes or reorders items.
    /// </summary>
    private void FilteredMediaCues_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
        UpdateItemsIndices();
    }

    /// <summary>
    /// Numbers visible items from 1 in filtered order. Example: if a search leaves the 2nd, 5th and
    /// 9th cues, they are numbered 1, 2 and 3.
    /// </summary>
    private void UpdateItemsIndices()
    {
        var index = 1;
        _filteredMediaCues.ForEach(m => m.UpdateIndex(index++));
    }

    private bool FilterCues(IMediaCueThumbnailVM cueVM)
    {
        // Blank or whitespace-only text shows everything; otherwise a case-insensitive substring
        // match, so "loop" matches "Intro Loop".
        return string.IsNullOrWhiteSpace(SearchText) || cueVM.Name.ToLowerInvariant().Contains(SearchText.ToLowerInvariant());
    }

    /// <summary>
    /// Replaces the selection with the thumbnails whose cues appear in pastedItems. Pasted cues
    /// outside the current source are ignored.
    /// </summary>
    public void ResetSelectedItems(IEnumerable<MediaCue> pastedItems)
    {
        SelectedPlaylistItems.Clear();

        // Searches the unfiltered collection, so items hidden by the search text can still become
        // selected.
        var items = _mediaCues.Where(i => pastedItems.Contains(i.MediaCue));
        SelectedPlaylistItems.AddRange(items);
    }
}
