/*
 * Follows the timeline of a document cue's presentation and shows its items as view models, split
 * into four filtered views: slides, audio, visual media and actions. UI commands become calls on
 * the timeline manager and the media action service. Playback state comes from one of two sources.
 * Status events from the timeline manager drive it for the matching document, except when timecode
 * can be followed; then changes from the timecode service drive it instead. Setting DocumentCue
 * calls FollowPresentation, which swaps Timeline at once and queues an async time sync. That sync
 * is chained on the previous one and guarded by a generation counter, so results for an earlier
 * cue are dropped. Dropped files, media types, actions, clear types and triggerables are added as
 * timeline items, mostly spaced one second apart, and DisposeAsync unhooks all events and awaits
 * the pending sync.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using Pro.Common.Background;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Dispatcher;
using Pro.Common.FileSystem;
using Pro.Common.Logging;
using Pro.Common.Nullability;
using Pro.Common.Time;
using Pro.Common.Utility;
using ProPresenter.DO.Import;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.OutputConfiguration;
using Pro.DO.Triggering;
using Pro.DO.Transitions;
using Pro.SerializationInterop.RVProtoData;
using Pro.UI.Components;
using Pro.UI.Utility;
using Pro.ssAPI;
using ProPresenter.Controller;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.InputActionMap;
using ProPresenter.DO.Media;
using ProPresenter.DO.Messages;
using Message = ProPresenter.DO.Messages.Message;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Props;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Timecode;
using ProPresenter.Rendering;
using ProPresenter.UI;
using ProPresenter.UI.Controls;
using ProPresenter.UI.CueInspector;
using ProPresenter.UI.MediaLibrary;
using ProPresenter.UI.ViewModels;
using ProPresenter.UI.ViewModels.Macros;
using ProPresenter.UI.ViewModels.MediaLibrary;
using ProPresenter.UI.ViewModels.Timeline;
using ProPresenter.ViewModels.Props;
using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.ViewModels.Timeline
{
    /// <summary>
    /// Cut and paste of IAction items go to the first repository in SelectedActions, and async
    /// disposal waits for any timeline sync still running.
    /// </summary>
    public class TimelineVM : LinkedNotifyPropertyChangedBase, ITimelineVM, ICutPasteCollection<IAction>, IAsyncDisposable
    {
        /// <summary>
        /// Fifteen seconds serves two roles: it is the zoom used when no stored value or duration
        /// exists, and it is the ceiling on ZoomMinimum.
        /// </summary>
        private const double TIMELINE_ZOOM_MIN_MAXIMUM = 15;
        private readonly IMediaActionService _mediaActionService;
        private readonly ITimecodeService _timecodeService;
        private readonly IApp _appSettings;
        private readonly ITransitionDescriptionCollection _transitionDescriptions;
        private readonly ITimelineManager _timelineManager;
        private readonly IInputActions _inputActions;
        private readonly IImportProcessFactory _importProcessFactory;
        private readonly IMediaFactory _mediaFactory;
        private readonly IFileFilterProvider _fileFilterProvider;
        private readonly IUiDispatcher _uiDispatcher;
        private readonly IThumbnailDiagnosticPresenter? _thumbnailDiagnostics;
        private ProPresenter.DO.Presentation.Timeline? _timeline;
        private IActionsMenuVM? _actionsMenuVM;
        private IDocumentCue? _documentCue;
        /// <summary>
        /// Property changes from this document action are forwarded through Follow. It is replaced
        /// whenever DocumentCue or its DocumentAction changes, and cleared on dispose.
        /// </summary>
        private IDocumentAction? _followedDocumentAction;
        /// <summary>
        /// The tail of the chain of timeline syncs. Each new sync awaits this task before it
        /// starts, so syncs never overlap, and DisposeAsync awaits it as well.
        /// </summary>
        private Task _timelineUpdateTask = Task.CompletedTask;
        /// <summary>
        /// Every FollowPresentation call increments this counter. A sync whose captured number no
        /// longer matches is stale and stops at its next check.
        /// </summary>
        private int _timelineSynchronizationGeneration;
        /// <summary>
        /// DisposeAsync sets this flag before anything else. FollowPresentation and
        /// IsCurrentTimeline check it, so no new sync starts and no running sync writes state after
        /// disposal.
        /// </summary>
        private bool _isDisposed;

        #region RelayCommands

        /// <summary>
        /// These three commands are stored in fields, unlike most commands here, which are rebuilt
        /// on each property read. Storing them lets the Timeline setter raise CanExecuteChanged on
        /// them.
        /// </summary>
        private readonly RelayCommand _playCommand;
        private readonly RelayCommand _recordCommand;
        private readonly RelayCommand _resetCommand;

        #endregion

        private bool _isPlaying;
        private bool _isRecording;

        private TimeSlice _currentTime;

        /// <summary>
        /// Pairs each TimelineItemInfo of the current Timeline with an item view model. The source
        /// is repointed through ChangeSource whenever Timeline changes.
        /// </summary>
        private PairedCollection<TimelineItemInfo, ITimelineItemVM> _timelineItems;

        /// <summary>
        /// All four views wrap the same TimelineItems collection, each filtered to one item type in
        /// the constructor.
        /// </summary>
        private ICollectionView _cuesView;
        private ICollectionView _audioView;
        private ICollectionView _actionsView;
        private ICollectionView _mediaView;

        public Task TimelineUpdateTask => _timelineUpdateTask;

        #region Public Properties

        public ICollectionView CuesView
        {
            get => _cuesView;
            [MemberNotNull(nameof(_cuesView))]
            private set => SetValue(nameof(CuesView), ref _cuesView, value);
        }

        public ICollectionView AudioView
        {
            get => _audioView;
            [MemberNotNull(nameof(_audioView))]
            private set => SetValue(nameof(AudioView), ref _audioView, value);
        }

        public ICollectionView ActionsView
        {
            get => _actionsView;
            [MemberNotNull(nameof(_actionsView))]
            private set => SetValue(nameof(ActionsView), ref _actionsView, value);
        }

        public ICollectionView MediaView
        {
            get => _mediaView;
            [MemberNotNull(nameof(_mediaView))]
            private set => SetValue(nameof(MediaView), ref _mediaView, value);
        }

        public PairedCollection<TimelineItemInfo, ITimelineItemVM> TimelineItems
        {
            get => _timelineItems;
            [MemberNotNull(nameof(_timelineItems))]
            private set => SetValue(nameof(TimelineItems), ref _timelineItems, value);
        }

        public ProPresenter.DO.Presentation.Timeline? Timeline
        {
            get => _timeline;
            set
            {
                SetValue(nameof(Timeline), ref _timeline, value,
                (o, n) =>
                {
                    // Rebuilds the paired item view models against the new timeline. The new value
                    // may be null.
                    TimelineItems?.ChangeSource(n);

                    // Moving the handler from the old timeline to the new one means only the
                    // current timeline's property changes reach the linked-property logic.
                    if (o is not null)
                    {
                        o.PropertyChanged -= RaiseLinkedValues;
                    }

                    if (n is not null)
                    {
                        n.PropertyChanged += RaiseLinkedValues;
                    }

                    // These properties read through Timeline, so they must be re-raised even
                    // though their own backing fields did not change.
                    OnPropertyChanged(nameof(IsSetToLoop));
                    OnPropertyChanged(nameof(ZoomMinimum));
                    OnPropertyChanged(nameof(ZoomValue));

                    OnPropertyChanged(nameof(IsPlaying));
                    OnPropertyChanged(nameof(IsRecording));
                    OnPropertyChanged(nameof(CurrentTime));
                    OnPropertyChanged(nameof(IsTimecodeEnabled));

                    // The CanExecute of these commands depends only on Timeline being non-null, so
                    // a timeline swap must refresh them.
                    _playCommand.NotifyCanExecuteChanged();
                    _recordCommand.NotifyCanExecuteChanged();
                    _resetCommand.NotifyCanExecuteChanged();
                });
            }
        }

        public bool CanFollowTimecode
        {
            // While this is true, TimelineManager_StatusUpdated ignores manager updates and
            // OnTimecodeStatusUpdated drives IsPlaying and CurrentTime instead.
            get => IsTimecodeEnabled && _timecodeService.CanFollow(DocumentCue);
        }

        public IDocumentCue? DocumentCue
        {
            get => _documentCue;
            set => SetValue(
                nameof(DocumentCue),
                ref _documentCue,
                value,
                (o, n) =>
                {
                    // The handler moves from the old cue to the new one. FollowDocumentAction then
                    // re-follows the new cue's action and resyncs Timeline, so setting DocumentCue
                    // is what loads a timeline.
                    if (o is not null)
                    {
                        o.PropertyChanged -= RaiseLinkedValues;
                    }

                    if (n is not null)
                    {
                        n.PropertyChanged += RaiseLinkedValues;
                    }

                    FollowDocumentAction();
                    OnPropertyChanged(nameof(CanFollowTimecode));
                });
        }

        public bool IsPlaying
        {
            // This value is written by status and timecode updates, and PlayExecuted also reads it
            // as the requested state.
            get => _isPlaying;
            set => SetValue(nameof(IsPlaying), ref _isPlaying, value);
        }

        public bool IsRecording
        {
            get => _isRecording;
            set => SetValue(nameof(IsRecording), ref _isRecording, value);
        }

        public bool IsSetToLoop
        {
            // Without a timeline this reads false, and writes are dropped.
            get => Timeline?.IsSetToLoop ?? false;
            set
            {
                if (Timeline is not null)
                {
                    Timeline.IsSetToLoop = value;
                }
            }
        }

        public bool IsTimecodeEnabled
        {
            get => Timeline?.IsTimecodeEnabled ?? false;
            set
            {
                if (Timeline is not null)
                {
                    Timeline.IsTimecodeEnabled = value;
                }

                // Raised even when Timeline is null and the write was dropped.
                OnPropertyChanged(nameof(CanFollowTimecode));
            }
        }

        public double ZoomValue
        {
            // A zoom stored per presentation ID in app settings wins. Otherwise the timeline's
            // full duration is used, so a 120-second timeline gives 120, and a zero duration or a
            // missing timeline gives 15.
            get =>
                Timeline is not null
                    ? _appSettings?.TimelineZoomValue?.Keys.Contains(Timeline.Presentation.ID) ?? false
                        ? _appSettings.TimelineZoomValue[Timeline.Presentation.ID]
                        : Timeline.Duration != TimeSlice.Zero
                            ? Timeline.Duration.TotalSeconds
                            : TIMELINE_ZOOM_MIN_MAXIMUM
                    : TIMELINE_ZOOM_MIN_MAXIMUM;
            set
            {
                if (Timeline is null)
                {
                    return;
                }

                // Updates the existing entry for this presentation or adds a new one. If
                // TimelineZoomValue is null, nothing is stored, but the change is still raised.
                if (_appSettings?.TimelineZoomValue?.Keys.Contains(Timeline.Presentation.ID) ?? false)
                {
                    _appSettings.TimelineZoomValue[Timeline.Presentation.ID] = value;
                }
                else
                {
                    _appSettings?.TimelineZoomValue?.Add(Timeline.Presentation.ID, value);
                }

                OnPropertyChanged(nameof(ZoomValue));
            }
        }

        /// <summary>
        /// One tenth of the duration, capped at 15. A 60-second timeline gives 6, a 300-second
        /// timeline gives 30, which is capped to 15, and no timeline gives 15.
        /// </summary>
        public double ZoomMinimum => Timeline?.Duration.TotalSeconds * 0.1 is { } d
                ? d > TIMELINE_ZOOM_MIN_MAXIMUM
                    ? TIMELINE_ZOOM_MIN_MAXIMUM
                    : d
                : TIMELINE_ZOOM_MIN_MAXIMUM;

        public TimeSlice CurrentTime
        {
            get => _currentTime;
            set => SetValue(nameof(CurrentTime), ref _currentTime, value);
        }

        /// <summary>The current timecode fps value.</summary>
        public double Fps => _appSettings.Timecode.Format.ToDouble();

        public ObservableCollection<ITimelineItemVM> SelectedItems { get; }

        public ObservableCollection<IActionRepository> SelectedActions { get; }

        public MediaAction? SelectedMediaItem => GetSelectedMediaItem();

        /// <summary>
        /// The first audio MediaAction among the selected items, or null when there is none.
        /// </summary>
        public MediaAction? SelectedAudioItem => SelectedItems.Select(i => i.Item?.Item).OfType<MediaAction>().FirstOrDefault(a => a.Media.MediaType == MediaType.Audio);

        /// <summary>
        /// Any playback behaviour other than Stop, including having no audio selected, reads as
        /// ReleaseImmediately.
        /// </summary>
        public AudioBehaviorType SelectedAudioBehaviorType => SelectedAudioItem?.AudioMedia?.Transport.PlaybackBehaviorType == PlaybackBehaviorType.Stop ? AudioBehaviorType.ReleaseOnEnd : AudioBehaviorType.ReleaseImmediately;

        public IActionsMenuVM? ActionsMenuVM
        {
            get => _actionsMenuVM;
            set => SetValue(nameof(ActionsMenuVM), ref _actionsMenuVM, value);
        }

        public Func<ActionBase, FrameworkElement>? FindActionDialogPlacementCallback { get; set; }

        /// <summary>
        /// Each read of these command properties builds a new RelayCommand, and their CanExecute
        /// lambdas check the current selection or timeline at call time.
        /// </summary>
        public ICommand DeselectAllCommand => new RelayCommand(DeselectedAllExecuted, () => SelectedItems.Any());

        public ICommand SelectAllCommand => new RelayCommand(SelectAllExecuted, () => Timeline?.Any() ?? false);

        public ICommand PlayCommand => _playCommand;

        public ICommand RecordCommand => _recordCommand;

        public ICommand ResetCommand => _resetCommand;

        public ICommand<IDocumentCue> DocumentCueUpdatedCommand => new RelayCommand<IDocumentCue>(UpdateDocumentCueExecuted);

        public ICommand<ITimelineItemDropArgs> TimelineItemDroppedCommand => new RelayCommand<ITimelineItemDropArgs>(TimelineItemDropExecuted, CanDropTimelineItem);

        public ICommand<TimeSlice> JumpToTimeCommand => new RelayCommand<TimeSlice>(JumpToTimeCommandExecuted);

        public ICommand<TimeSlice> StartScrubCommand => new RelayCommand<TimeSlice>(StartScrubCommandExecuted);

        public ICommand<TimeSlice> EndScrubCommand => new RelayCommand<TimeSlice>(EndScrubCommandExecuted);

        public ICommand<TimeSlice> AddMediaActionCommand => new RelayCommand<TimeSlice>(t => OnAddMediaActionExecuted(_fileFilterProvider.VisualOnlyFilter, t));

        public ICommand<ScaleBehavior> SetMediaScaleBehaviorCommand => new RelayCommand<ScaleBehavior>(SetMediaScaleBehaviorCommandExecuted);

        public ICommand<PlaybackBehaviorType> SetPlaybackCommand => new RelayCommand<PlaybackBehaviorType>(SetPlaybackCommandExecuted, p => SelectedMediaItem is not null);

        /// <summary>
        /// This command and the next one always report that they can execute.
        /// </summary>
        public ICommand<TimeSlice?> SetSoftLoopDurationCommand => new RelayCommand<TimeSlice?>(SetSoftLoopDurationCommandExecuted, t => true);

        public ICommand<EndBehaviorType> SetEndBehaviorTypeCommand => new RelayCommand<EndBehaviorType>(SetEndBehaviorTypeCommandExecuted, t => true);

        public ICommand DeleteCommand => new RelayCommand(DeleteCommandExecuted, () => SelectedItems.Any());

        public ICommand CopyCommand => new RelayCommand(CopyCommandExecuted, () => SelectedActions.Any());

        public ICommand CutCommand => new RelayCommand(CutCommandExecuted, () => SelectedActions.Any());

        /// <summary>
        /// Enabled only when an action repository is selected and the clipboard holds content that
        /// can be pasted into an IAction collection.
        /// </summary>
        public ICommand PasteCommand => new RelayCommand(
            PasteCommandExecuted,
            () => SelectedActions.Any() && ClipboardManagerHelper.CanPasteIntoCollection<IAction>());

        public ICommand<MediaAction> ShowInFileExplorerCommand => new RelayCommand<MediaAction>(ShowInFileExplorerCommandExecuted, CanShowMediaInExplorer);

        public ICommand<MediaAction> CopyThumbnailDiagnosticsCommand => new AsyncRelayCommand<MediaAction>(
            CopyThumbnailDiagnosticsAsync,
            CanCopyThumbnailDiagnostics);

        public ICommand<TimeSlice> AddAudioActionCommand => new RelayCommand<TimeSlice>(t => OnAddMediaActionExecuted(FileFilters.AudioOnlyFilter, t));

        /// <summary>
        /// Enabled whenever anything is selected, even with no audio in the selection. The handler
        /// passes only the selected MediaActions to the service.
        /// </summary>
        public ICommand<AudioBehaviorType> UpdateAudioBehaviorCommand => new RelayCommand<AudioBehaviorType>(UpdateAudioBehaviorExecuted, b => SelectedItems.Any());

        public ICommand<ITimelineItemVM> OpenInspectorCommand => new RelayCommand<ITimelineItemVM>(OnOpenInspectorCommandExecute);

        #endregion

        public TimelineVM(
            IMediaActionService mediaActionService,
            ITimecodeService timeCodeService,
            IApp app,
            ITimelineManager timelineManager,
            ITimelineItemVMFactory factory,
            IInputActions inputActions,
            IImportProcessFactory importProcessFactory,
            IMediaFactory mediaFactory,
            ITransitionDescriptionCollection transitionDescriptions,
            IFileFilterProvider fileFilterProvider,
            IUiDispatcher uiDispatcher,
            IThumbnailDiagnosticPresenter? thumbnailDiagnostics = null)
        {
            SelectedItems = new ObservableCollection<ITimelineItemVM>();
            SelectedActions = new ObservableCollection<IActionRepository>();

            _mediaActionService = mediaActionService;
            _timecodeService = timeCodeService;
            _appSettings = app;
            _timelineManager = timelineManager;
            _inputActions = inputActions;
            _importProcessFactory = importProcessFactory;
            _transitionDescriptions = transitionDescriptions;
            _mediaFactory = mediaFactory;
            _fileFilterProvider = fileFilterProvider;
            _uiDispatcher = uiDispatcher;
            _thumbnailDiagnostics = thumbnailDiagnostics;

            // Removed again in DisposeAsync.
            _timelineManager.StatusUpdated += TimelineManager_StatusUpdated;

            _playCommand = new RelayCommand(PlayExecuted, () => Timeline is not null);
            _recordCommand = new RelayCommand(RecordExecuted, () => Timeline is not null);
            _resetCommand = new RelayCommand(ResetExecuted, () => Timeline is not null);

            // Timeline is still null at this point, so the paired collection starts empty until
            // the Timeline setter repoints it.
            TimelineItems = new PairedCollection<TimelineItemInfo, ITimelineItemVM>(Timeline, timelineInfo => factory.CreateItemVM(timelineInfo, TimelineItemNamePattern.Timeline));

            // Each filter casts its entry to ITimelineItemVM, so TimelineItems must hold only that
            // type.
            CuesView = new ListCollectionView(TimelineItems)
            {
                Filter = item => ((ITimelineItemVM)item).ItemType is TimelineItemType.Slide,
            };
            AudioView = new ListCollectionView(TimelineItems)
            {
                Filter = item => ((ITimelineItemVM)item).ItemType is TimelineItemType.AudioMedia,
            };
            MediaView = new ListCollectionView(TimelineItems)
            {
                Filter = item => ((ITimelineItemVM)item).ItemType is TimelineItemType.VisualMedia,
            };
            ActionsView = new ListCollectionView(TimelineItems)
            {
                Filter = item => ((ITimelineItemVM)item).ItemType is TimelineItemType.Actions,
            };

            // SelectedMediaItem and SelectedAudioItem are computed from the selection, so every
            // selection change re-raises them.
            SelectedItems.CollectionChanged += (s, e) =>
            {
                OnPropertyChanged(nameof(SelectedMediaItem));
                OnPropertyChanged(nameof(SelectedAudioItem));
            };

            // Only additions update the actions menu. The menu's selection is replaced by the
            // newly added repositories, and the first one becomes SelectedItem. Removals and Clear
            // leave NewItems null, so they return early and leave the menu unchanged.
            SelectedActions.CollectionChanged += (s, e) =>
            {
                if (ActionsMenuVM is null || e.NewItems is null)
                {
                    return;
                }

                var actions = e.NewItems.OfType<IActionRepository>();

                ActionsMenuVM.SelectedItems.Clear();
                ActionsMenuVM.SelectedItem = actions.FirstOrDefault();
                ActionsMenuVM.SelectedItems.AddRange(actions, true);
            };

            // Whenever a linked source raises Duration, ZoomMinimum is re-raised.
            LinkProperties(nameof(Duration), nameof(ZoomMinimum));

            LinkProperties(nameof(IsSetToLoop), nameof(IsSetToLoop));
            // nameof yields just "Format", so any linked source raising Format, such as the
            // timecode settings subscribed below, re-raises Fps.
            LinkProperties(nameof(_appSettings.Timecode.Format), nameof(Fps));

            LinkAction(
                nameof(ITimecodeService.CurrentTimecodePlaybackStatus),
                OnTimecodeStatusUpdated);

            // A new DocumentAction on the cue switches the followed action and resyncs the
            // timeline.
            LinkAction(
                nameof(IDocumentCue.DocumentAction),
                FollowDocumentAction);

            // FollowPresentation sets Timeline and raises bound properties, so it is marshalled to
            // the UI dispatcher when Presentation changes.
            LinkAction(
                nameof(Presentation),
                () => _uiDispatcher.Dispatcher.InvokeAsyncIfRequired(FollowPresentation));

            // TimelineManager_StatusUpdated ignores updates while CanFollowTimecode is true. So
            // once timecode becomes followable while the timeline is playing, local playback is
            // paused.
            LinkAction(
                [
                    nameof(IsTimecodeEnabled),
                    nameof(ITimecodeSettings.IsActive),
                    nameof(Playlist),
                ],
                () =>
                {
                    OnPropertyChanged(nameof(IsTimecodeEnabled));
                    OnPropertyChanged(nameof(CanFollowTimecode));

                    if (CanFollowTimecode && IsPlaying)
                    {
                        _timelineManager.Pause(DocumentCue);
                    }
                });

            // These two subscriptions feed RaiseLinkedValues, which fires the links registered
            // above.
            _timecodeService.PropertyChanged += RaiseLinkedValues;
            _appSettings.Timecode.PropertyChanged += RaiseLinkedValues;
        }

        private void FollowDocumentAction()
        {
            Follow(ref _followedDocumentAction, DocumentCue?.DocumentAction);
            FollowPresentation();
        }

        private void FollowPresentation()
        {
            if (_isDisposed)
            {
                return;
            }

            // Example: cue A is set, then cue B shortly after. A's sync captures 1 and B's
            // captures 2. When A's sync resumes it sees 2, not 1, and returns without writing.
            var generation = ++_timelineSynchronizationGeneration;
            var documentCue = DocumentCue;
            var timeline = documentCue?.DocumentAction?.Presentation?.PresentationTimeline;

            // Timeline is swapped synchronously, before any await. CurrentTime is set later by the
            // async sync.
            Timeline = timeline;

            if (timeline is null || documentCue is null)
            {
                return;
            }

            // Chains the new sync on the previous task so syncs run in order.
            _timelineUpdateTask = FollowPresentationAsync(_timelineUpdateTask, documentCue, timeline, generation);
            // The returned task is discarded here; FollowPresentationAsync logs its own errors.
            _ = _timelineUpdateTask.ExecuteAsync();
        }

        private async Task FollowPresentationAsync(Task previousUpdate, IDocumentCue documentCue, ProPresenter.DO.Presentation.Timeline timeline, int generation)
        {
            try
            {
                // Earlier syncs catch and log their own exceptions, so awaiting the previous sync
                // only waits for it to finish.
                await previousUpdate;
                if (!IsCurrentTimeline(documentCue, timeline, generation))
                {
                    return;
                }

                await UpdateCurrentTimeForIncomingTimelineAsync(documentCue, timeline, generation);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        #region Command Handling

        private void OnOpenInspectorCommandExecute(ITimelineItemVM item)
        {
            // Only audio and visual media items open the inspector, and other item types are
            // ignored. The cues are built from every selected audio, image or video action, not
            // just the clicked item.
            if (item.ItemType.IsAnyOf(TimelineItemType.AudioMedia, TimelineItemType.VisualMedia))
            {
                var cues = SelectedItems
                    .Select(i => i.Item?.Item as MediaAction)
                    .Where(a => a?.Media.MediaType.IsAnyOf(MediaType.Audio, MediaType.Image, MediaType.Video) == true)
                    .ToList()
                    .Select(a => a?.ToCue())
                    .NotNull();

                var options = InspectorOptions.EffectTab | InspectorOptions.LoopTab | InspectorOptions.AudioTab | InspectorOptions.ScaleOptions;
                _inputActions.ProCommon.OpenMediaInspector.BindCommand?.Execute(new InspectorParameter(cues, options));
            }
        }

        private async Task UpdateCurrentTimeForIncomingTimelineAsync(IDocumentCue documentCue, ProPresenter.DO.Presentation.Timeline timeline, int generation)
        {
            // The state is checked again after each await, because DocumentCue or Timeline may
            // have changed while the call was pending.
            var status = await _timelineManager.GetCurrentStatusAsync(documentCue);
            if (!IsCurrentTimeline(documentCue, timeline, generation))
            {
                return;
            }

            // With a known status, the view adopts its time and jumps the manager to that same
            // time. With no status, the timeline is registered and the lookup repeats while the
            // sync is still current. If registration fails, CurrentTime is left unchanged.
            if (status is not null)
            {
                CurrentTime = TimeSlice.FromSeconds(status.Time);
                _timelineManager.JumpToTime(CurrentTime, documentCue);
            }
            else if (await _timelineManager.TryRegisterTimelineAsync(documentCue) && IsCurrentTimeline(documentCue, timeline, generation))
            {
                await UpdateCurrentTimeForIncomingTimelineAsync(documentCue, timeline, generation);
            }
        }

        /// <summary>
        /// Reference comparisons mean that a different cue or timeline object makes the sync stale,
        /// as does disposal or a newer generation.
        /// </summary>
        private bool IsCurrentTimeline(IDocumentCue documentCue, ProPresenter.DO.Presentation.Timeline timeline, int generation)
            => !_isDisposed
               && generation == _timelineSynchronizationGeneration
               && ReferenceEquals(documentCue, DocumentCue)
               && ReferenceEquals(timeline, Timeline);

        public async ValueTask DisposeAsync()
        {
            // Setting the flag first makes any in-flight sync stop at its next IsCurrentTimeline
            // check.
            _isDisposed = true;
            _timelineManager.StatusUpdated -= TimelineManager_StatusUpdated;
            _timecodeService.PropertyChanged -= RaiseLinkedValues;
            _appSettings.Timecode.PropertyChanged -= RaiseLinkedValues;
            Follow(ref _followedDocumentAction, null);
            if (DocumentCue is not null)
            {
                DocumentCue.PropertyChanged -= RaiseLinkedValues;
            }
            if (Timeline is not null)
            {
                Timeline.PropertyChanged -= RaiseLinkedValues;
            }
            // Waits for the pending sync, which exits early now that _isDisposed is set.
            await _timelineUpdateTask;
        }

        private void TimelineItemDropExecuted(ITimelineItemDropArgs args)
        {
            // Drop arguments of any other type do nothing. GetAction lets the drop source fetch
            // the created action and is left unset when none was made.
            switch (args)
            {
                case ActionTypeTimelineItemDropArgs actionArgs:
                    {
                        var action = ActionTypeDropExecuted(actionArgs.ActionTypes, args.DropTime);
                        if (action is not null)
                        {
                            actionArgs.GetAction = () => action;
                        }

                        break;
                    }

                case ClearTypeTimelineDropArgs clearArgs:
                    ClearTypeDropExecuted(clearArgs.ClearTypes, args.DropTime);
                    break;

                case FileTimelineItemDropArgs fileArgs:
                    FileInfoDropExecuted(fileArgs.Files, args.DropTime);
                    break;

                case MediaTypeTimelineItemDropArgs mediaArgs:
                    MediaTypeDropExecuted(mediaArgs);
                    break;

                case TriggerableTimelineItemDropArgs triggerableArgs:
                    {
                        var action = TriggerableDropExecuted(args.DropTime, triggerableArgs.Triggerables);
                        if (action is not null)
                        {
                            triggerableArgs.GetAction = () => action;
                        }

                        break;
                    }
            }
        }

        /// <summary>
        /// Only action-type drops containing ActionType.None are refused; every other drop is
        /// allowed.
        /// </summary>
        private static bool CanDropTimelineItem(ITimelineItemDropArgs args)
            => args is not ActionTypeTimelineItemDropArgs typeDropArgs || typeDropArgs.ActionTypes.All(a => a != ActionType.None);

        private void FileInfoDropExecuted(FileInfo[] fileInfos, TimeSlice time)
        {
            // The timeline captured here receives the items even if Timeline changes before the
            // imports finish.
            var timeline = Timeline;
            if (timeline is null)
            {
                return;
            }

            var mediaRequests = new List<FileImportRequest>();
            foreach (var fileInfo in fileInfos)
            {
                // Files that are neither audio nor importable visual media are skipped, so no
                // import request is made for them.
                if (!fileInfo.FullName.IsAudioFile() && !_fileFilterProvider.IsImportableVisualMediaFile(fileInfo.FullName))
                {
                    continue;
                }

                var fileImportRequest = new FileImportRequest(fileInfo.FullName)
                {
                    // Set callback for the import process
                    CompleteCallback = imported =>
                    {
                        if (imported is not ImportedMedia importedMedia)
                        {
                            return;
                        }

                        // Create the file media
                        var media = importedMedia.Created ?? _mediaFactory.CreateEmptyFileMedia(importedMedia.File);

                        // If successful add to the timeline
                        if (media.MetadataLoaded)
                        {
                            OnMetadataLoadSuccessful(media);
                        }
                        else
                        {
                            // When metadata is not loaded yet, the item is added later from the
                            // load-success event.
                            media.MetadataLoadSuccessful += OnMetadataLoadSuccessful;
                        }

                        media.UpdateSource(true, importedMedia.File);
                    },
                };

                mediaRequests.Add(fileImportRequest);
            }

            // The import is started only when at least one file passed the filter.
            if (mediaRequests.Any())
            {
                _importProcessFactory
                    .Create(mediaRequests, true)
                    .StartImport();
            }

            // The handler removes itself, so it runs once per media. It also advances the captured
            // time, so media dropped at 30 s are added at 30 s, 31 s and so on, in the order their
            // metadata finishes loading.
            void OnMetadataLoadSuccessful(FileMediaBase media)
            {
                media.MetadataLoadSuccessful -= OnMetadataLoadSuccessful;

                var action = new MediaAction(media, _appSettings, _transitionDescriptions);
                action.ToCue().ApplyImportSettings();
                action.UpdatePropertiesForTimeline();

                timeline.AddItem(action, time, action.Name);
                time += TimeSlice.FromSeconds(1);
            }
        }

        private void MediaTypeDropExecuted(MediaTypeTimelineItemDropArgs args)
        {
            var mediaTypes = args.MediaTypes;
            var time = args.DropTime;
            var files = new List<FileInfo>();
            foreach (var type in mediaTypes)
            {
                // Each audio, image or video type opens its own file dialog, and a cancelled
                // dialog adds nothing.
                if (type == MediaType.Audio)
                {
                    var filter = _fileFilterProvider.AudioOnlyFilter;
                    if (DialogHelper.SelectFile(out var filePath, filter))
                    {
                        files.Add(new FileInfo(filePath));
                    }
                }
                else if (type is MediaType.Image or MediaType.Video)
                {
                    var filter = _fileFilterProvider.VisualOnlyFilter;
                    if (DialogHelper.SelectFile(out var filePath, filter))
                    {
                        files.Add(new FileInfo(filePath));
                    }
                }
                else if (type == MediaType.LiveVideo)
                {
                    // Live video needs no file, so it is added at once at the drop time. A later
                    // live-video type in the same drop replaces GetAction.
                    var media = _mediaFactory.CreateLiveVideoMedia();

                    var action = new MediaAction(media, _appSettings, _transitionDescriptions);
                    args.GetAction = () => action;

                    Timeline?.AddItem(action, time, action.Name);
                }
            }

            // The selected files start at the same drop time as any live video. An empty array
            // starts no import.
            FileInfoDropExecuted(files.ToArray(), time);
        }

        /// <summary>
        /// All clear actions go in at the same time with empty names. ToAction results that are not
        /// ITimelineItem are skipped.
        /// </summary>
        private void ClearTypeDropExecuted(IEnumerable<ClearType> clearTypes, TimeSlice time) => clearTypes.Select(c => c.ToAction())
                .OfType<ITimelineItem>()
                .ForEach(i =>
                {
                    Timeline?.AddItem(i, time, string.Empty);
                });

        /// <summary>
        /// Each constructed item goes one second after the previous, so three types dropped at 10 s
        /// land at 10 s, 11 s and 12 s. The result is the last item cast to ActionBase, which is
        /// null if that last item is not an ActionBase.
        /// </summary>
        private ActionBase? ActionTypeDropExecuted(IEnumerable<ActionType> actionTypes, TimeSlice time)
        {
            ActionBase? action = null;
            actionTypes.Select(a => ActionFactory.ConstructAction(a))
                .OfType<ITimelineItem>()
                .ForEach(i =>
                {
                    Timeline?.AddItem(i, time, string.Empty);

                    action = i as ActionBase;

                    time += TimeSlice.FromSeconds(1);
                });

            return action;
        }

        private IAction? TriggerableDropExecuted(TimeSlice dropTime, IEnumerable<ITriggerable>? triggerables)
        {
            IAction? action = null;
            if (triggerables is not null)
            {
                foreach (var triggerable in triggerables)
                {
                    switch (triggerable)
                    {
                        case MediaCue mediaCue:
                            action = GetActionFromMediaCue(mediaCue);
                            break;
                        // An arranged cue is added from its source under its label. Setting action
                        // to null keeps it from being added twice and from being returned.
                        case ArrangedCue arrangedCue:
                            Timeline?.AddItem(arrangedCue.Source, dropTime, arrangedCue.LabelName);
                            action = null;
                            break;
                        case IMacroItemVM macro:
                            action = macro.Macro.ToAction();
                            break;
                        case ITimerVM timer:
                            action = new TimerAction(timer.ID);
                            break;
                        case ScreenArrangementBase arrangement:
                            action = arrangement.ToAction();
                            break;
                        case Message message:
                            action = message.ToAction();
                            break;
                        case IPropCue prop:
                            action = prop.ToAction();
                            break;
                        case IPropCueVMInternal propVm:
                            action = propVm.Source.ToAction();
                            break;
                        case IClearGroupItemVM clear:
                            action = clear.Item.ToAction();
                            break;
                        case IMediaCueThumbnailVM mediaCueThumbnail:
                            action = GetActionFromMediaCue(mediaCueThumbnail.MediaCue);
                            break;
                        case IPlaylist<MediaCue> playlist:
                            action = playlist.ToAction();
                            break;
                        // Unrecognised triggerables are skipped without advancing the time.
                        default:
                            continue;
                    }

                    // A null action, or one that is not an ITimelineItem, is not added, yet it
                    // still moves the time on by one second. The method returns the action from
                    // the last handled triggerable.
                    if (action is ITimelineItem timelineItem)
                    {
                        Timeline?.AddItem(timelineItem, dropTime, action.Name);
                    }

                    dropTime += TimeSlice.FromSeconds(1);
                }
            }

            return action;
        }

        /// <summary>
        /// Returns null when the cue has no MediaAction. UpdatePropertiesForTimeline runs only when
        /// the Clone result is a MediaAction.
        /// </summary>
        private static IAction? GetActionFromMediaCue(MediaCue mediaCue)
        {
            var cue = mediaCue.MediaAction?.Clone();
            if (cue is MediaAction media)
            {
                media.UpdatePropertiesForTimeline();
            }

            return cue;
        }

        private void UpdateDocumentCueExecuted(IDocumentCue newDocumentCue) => DocumentCue = newDocumentCue;

        #region Command Recieveable Messages

        /// <summary>
        /// Used to set the current status of the timeline playback slider. 
        /// </summary>
        /// <param name="update">The current <see cref="TimelineStatus"/>, which references the source document and the active slider status.</param>
        private void TimelineManager_StatusUpdated(TimelineStatus update)
        {
            // Updates are applied only for the followed document, and only while timecode is not
            // being followed.
            if (Timeline is null)
            {
                return;
            }

            if (DocumentCue is not null
                && DocumentCue.ID == update.Document?.ID
                && !CanFollowTimecode)
            {
                var status = update.Status;
                IsPlaying = status.State == TimedPlaybackState.Playing;
                IsRecording = update.IsRecording;
                CurrentTime = TimeSlice.FromSeconds(status.Time);

                // An extra notification, raised after the setter.
                OnPropertyChanged(nameof(CurrentTime));

                // increase the timeline duration while live recording
                if (IsRecording && CurrentTime >= Timeline.Duration)
                {
                    Timeline.Duration += TimeSlice.FromSeconds(10);
                }

                // Pause the timeline if it has reached the end and is not recording or on a loop cycle
                else if (!IsRecording && IsPlaying && CurrentTime >= Timeline.Duration && !Timeline.IsSetToLoop)
                {
                    _timelineManager.Pause(DocumentCue);
                }
            }
        }

        /// <summary>
        /// This is called explicitly when the TimecodeService has updated the timeline status and requires a new CurrentTime value to be updated.
        /// It is necessary to abstract this to a separate property as the real time value needs to be modified with theh TimecodeOffset/
        /// </summary>
        private void OnTimecodeStatusUpdated()
        {
            // Timecode time is shifted back by the timeline's offset and clamped at zero. A
            // timecode of 125 s with a 120 s offset gives 5 s, and with a 130 s offset gives 0.
            if (CanFollowTimecode && _timecodeService.ActiveTimecodeSettings.IsActive)
            {
                IsPlaying = _timecodeService.CurrentTimecodePlaybackStatus?.State == TimedPlaybackState.Playing;

                var currentTime = _timecodeService.CurrentTimecodePlaybackStatus?.Time ?? 0;
                var timelineTimecodeOffsetSeconds = Timeline?.TimecodeOffset.TotalSeconds ?? 0;
                var adjusterTime = Math.Max(0, currentTime - timelineTimecodeOffsetSeconds);

                CurrentTime = TimeSlice.FromSeconds(adjusterTime);
            }
        }

        /// <summary>
        /// The command reads IsPlaying as the requested state, so IsPlaying must already hold the
        /// new value. True plays from CurrentTime and false pauses.
        /// </summary>
        private void PlayExecuted()
        {
            if (IsPlaying)
            {
                _timelineManager.Play(DocumentCue, CurrentTime);
            }
            else
            {
                _timelineManager.Pause(DocumentCue);
            }
        }

        private void RecordExecuted()
        {
            _ = DocumentCue.ThrowWhenNull();

            // Like PlayExecuted, this reads IsRecording as the requested state.
            if (IsRecording)
            {
                _timelineManager.StartRecording(DocumentCue);
            }
            else
            {
                _timelineManager.StopRecording(DocumentCue);
            }
        }

        private void ResetExecuted()
        {
            _ = DocumentCue.ThrowWhenNull();

            _timelineManager.Reset(DocumentCue);
        }

        private void DeselectedAllExecuted()
        {
            SelectedItems.Clear();
        }

        /// <summary>
        /// Clears first so the selection ends up as exactly every timeline item.
        /// </summary>
        private void SelectAllExecuted()
        {
            _ = Timeline.ThrowWhenNull();
            DeselectedAllExecuted();
            SelectedItems.AddRange(TimelineItems);
        }

        private void OnAddMediaActionExecuted(string extensions, TimeSlice dropTime)
        {
            // A cancelled dialog adds nothing. The chosen file goes through the same filtering and
            // import path as a file drop.
            if (DialogHelper.SelectFile(out var filePath, extensions))
            {
                FileInfoDropExecuted([new FileInfo(filePath)], dropTime);
            }
        }

        private void SetMediaScaleBehaviorCommandExecuted(ScaleBehavior scaleBehavior)
        {
            // Only selected items backed by a MediaAction are passed to the service.
            _mediaActionService.SetMediaScaleBehavior(
                SelectedItems.Select(i => i.Item?.Item as MediaAction).NotNull(),
                scaleBehavior);
        }

        private void SetPlaybackCommandExecuted(PlaybackBehaviorType playback)
        {
            // The target is the preferred image or video from GetSelectedMediaItem, and the
            // siblings are every selected MediaAction.
            var target = SelectedMediaItem;
            _ = target.ThrowWhenNull();
            var siblings = SelectedItems.Select(i => i.Item?.Item as MediaAction).NotNull();

            _mediaActionService.SetPlayback(target, siblings, playback);
        }

        private void SetSoftLoopDurationCommandExecuted(TimeSlice? duration)
        {
            var siblings = SelectedItems.Select(i => i.Item?.Item as MediaAction).NotNull();

            _mediaActionService.SetSoftLoopDuration(siblings, duration);
        }

        private void SetEndBehaviorTypeCommandExecuted(EndBehaviorType endBehavior)
        {
            var siblings = SelectedItems.Select(i => i.Item?.Item as MediaAction).NotNull();

            _mediaActionService.SetEndBehaviorType(siblings, endBehavior);
        }

        private void DeleteCommandExecuted()
        {
            // Removes the underlying timeline items of the selection, then empties the selection.
            Timeline?.RemoveItems(SelectedItems.Select(i => i.Item).NotNull());
            SelectedItems.Clear();
        }

        private void CopyCommandExecuted()
        {
            // Only attempt to copy from the first action
            var firstAction = SelectedActions.FirstOrDefault();

            // Get the actions from the subsequeent items depending on their type
            var actions = SelectedItems
                .Select(i => i.Item?.Item)
                .OfType<IAction>()
                .Where(a => a is not null);

            // Merges the first repository's actions with those of the selected items, without
            // duplicates. With no repository selected, the result is empty and nothing is copied,
            // even if timeline items are selected.
            var selected = firstAction?.Actions
                .Concat(actions)
                .Distinct()
                .NonNull() ?? Enumerable.Empty<IAction>();

            // Order them with respect to the original action order
            var ordered = selected.OrderBy(s => ActionsView.Cast<object>().IndexOf(s));

            // Add them to the clipboard
            if (ordered.Any())
            {
                ClipboardManagerHelper.CopyFromCollection(ordered);
            }
        }

        private void CutCommandExecuted()
        {
            // Copying runs first so the clipboard holds the items before DeleteCommandExecuted
            // removes them.
            CopyCommandExecuted();
            DeleteCommandExecuted();
        }

        private void PasteCommandExecuted()
        {
            // Only attempt to paste into the first action collection
            var firstAction = SelectedActions.FirstOrDefault()?.Actions
                ?? Enumerable.Empty<IAction>();

            // Pastes one past the highest position of the first repository's actions in
            // ActionsView. Actions at positions 2 and 5 give index 6, and an empty repository
            // gives 0.
            var index = firstAction.Any() ? firstAction.Max(c => ActionsView.Cast<object>().IndexOf(c)) + 1 : 0;
            ClipboardManagerHelper.PasteIntoCollection<ITimelineVM, IAction>(this, index);
        }

        private static void ShowInFileExplorerCommandExecuted(MediaAction action)
        {
            // Actions without a file URL are ignored.
            if (action?.FileMedia?.Url is null)
            {
                return;
            }

            ProcessHelper.ShowFileInExplorer(action.FileMedia.Url);
        }

        private static bool CanShowMediaInExplorer(MediaAction action) => action is not null;

        /// <summary>
        /// Requires a diagnostics presenter, an active diagnostics gesture, and a visual image or
        /// video on the action.
        /// </summary>
        private bool CanCopyThumbnailDiagnostics(MediaAction mediaAction) =>
            _thumbnailDiagnostics is not null
            && ThumbnailDiagnosticsGesture.IsRequested
            && mediaAction?.VisualMedia is { } media
            && media.MediaType is MediaType.Image or MediaType.Video;

        private Task CopyThumbnailDiagnosticsAsync(MediaAction mediaAction) =>
            _thumbnailDiagnostics is null
                ? Task.CompletedTask
                : _thumbnailDiagnostics.CopyAndShowAsync(mediaAction?.VisualMedia);

        private void UpdateAudioBehaviorExecuted(AudioBehaviorType behavior)
        {
            var siblings = SelectedItems.Select(i => i.Item?.Item as MediaAction).NotNull();
            _mediaActionService.SetAudioPlayback(siblings, behavior);
            // SelectedAudioBehaviorType is computed from the selection, so it is re-raised after
            // the service changes playback.
            OnPropertyChanged(nameof(SelectedAudioBehaviorType));
        }

        private MediaAction? GetSelectedMediaItem()
        {
            var item = SelectedItems
                .Select(i => i.Item?.Item)
                .OfType<MediaAction>()
                .Where(a => a.Media.MediaType.IsAnyOf(MediaType.Image, MediaType.Video));

            // Images are preferred over videos. A selection of video A and image B returns B, and
            // an all-video selection returns the first video.
            return item.FirstOrDefault(a => a.Media.MediaType == MediaType.Image) ?? item.FirstOrDefault();
        }

        private void JumpToTimeCommandExecuted(TimeSlice time)
        {
            // Jumping and both scrub commands all target the current DocumentCue.
            _ = DocumentCue.ThrowWhenNull();
            _timelineManager.JumpToTime(time, DocumentCue);
        }

        private void StartScrubCommandExecuted(TimeSlice time)
        {
            _ = DocumentCue.ThrowWhenNull();
            _timelineManager.StartScrub(time, DocumentCue);
        }

        private void EndScrubCommandExecuted(TimeSlice time)
        {
            _ = DocumentCue.ThrowWhenNull();
            _timelineManager.EndScrub(time, DocumentCue);
        }

        #endregion

        #endregion

        /// <summary>
        /// Delegates to the media action service, which receives the placement target and the
        /// callback for the chosen transition.
        /// </summary>
        public void SetTransition(
            TransitionParameters currentTransition,
            UIElement placementTarget,
            Action<TransitionParameters> setTransitionCallback) =>
            _mediaActionService.SetTransition(
                currentTransition,
                placementTarget,
                setTransitionCallback);

        #region ICutPasteCollection Implemenetation

        /// <summary>
        /// Both CutFrom and PasteInto act only on the first selected repository and do nothing when
        /// none is selected.
        /// </summary>
        public void CutFrom(IEnumerable<IAction> items) => SelectedActions.FirstOrDefault()?.RemoveActions(items);

        public void PasteInto(IEnumerable<IAction> items, int index) => SelectedActions.FirstOrDefault()?.InsertActions(items, index);

        #endregion
    }
}
