/*
 * View model for one transport status bar: it mirrors core transport status events for its view's
 * layer into elapsed and remaining times, nearby playback markers and play state, and sends play,
 * pause, scrub and seek commands back to the core manager. The media provider's MediaTriggered
 * event sets the triggered cue, action, media and marker source. Setting TriggeredMedia enables
 * the bar only for ITransportMedia, and disabling it resets every status value. A separate
 * connecting wait starts on MediaTriggerRequested for HLS or streaming audio media and hides
 * status updates until a matching trigger end, play-item signal, media clear, reset or running
 * transport status ends it. Marker editing commands act on the selected marker and the triggered
 * action's marker collection, grouping paste and duplicate into one undo commit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Time;
using Pro.DO.Triggering;
using Pro.UI.Components;
using Pro.UI.Utility;
using ProPresenter.Controller;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Analytics;
using ProPresenter.DO.APlay;
using ProPresenter.DO.Cues;
using ProPresenter.DO.InputActionMap;
using ProPresenter.DO.Media;
using ProPresenter.DO.Media.Properties;
using ProPresenter.DO.Timer;
using ProPresenter.UI;
using ProPresenter.UI.CueInspector;
using ProPresenter.UI.TransportStatus;
using ProPresenter.UI.ViewModels;
using ProPresenter.UI.ViewModels.CueInspector;
using ProPresenter.UI.ViewModels.TransportStatus;
using IPlaybackStatusVM = ProPresenter.UI.ViewModels.TransportStatus.IPlaybackStatusVM;
using ProPresenter.ViewModels.ActionsMenu;
using ProPresenter.ViewModels.CueInspector;
using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.ViewModels.TransportStatus;

/// <summary>
/// Implements both IPlaybackStatusVM interfaces and IAddActionInteractor; the actions menu is
/// created with this instance as its interactor, so actions added there reach Execute at the bottom
/// of the class.
/// </summary>
public class PlaybackStatusVM : LinkedNotifyPropertyChangedBase, IPlaybackStatusVM, ProPresenter.UI.ViewModels.IPlaybackStatusVM, IAddActionInteractor
{
    private readonly ICoreManager _manager;
    private readonly IPlaybackMarkerAnalyticsEvents _playbackMarkerAnalyticsEvents;
    private readonly IInputActions _inputActions;
    private readonly TransportStatusView _view;
    /// <summary>
    /// _isEnabled is set only through TriggeredMedia's setter, so it is true exactly while the
    /// triggered media is ITransportMedia.
    /// </summary>
    private bool _isEnabled, _isConnecting;
    /// <summary>
    /// Media named by the latest trigger request; ShouldEndWait compares it with TriggeredMedia,
    /// and EndConnectingWait clears it to null.
    /// </summary>
    private MediaBase _connectingMedia;
    // The play-item whose clip the in-flight trigger was for (for signal-based connection).
    private string _connectingAPlayItemId;

    // Token of the trigger whose clip this waits on, so a prior clip's reply can't end it.
    private ulong? _connectingTrigger;
    /// <summary>
    /// Subscribed to only when a media provider is given, because the wait it ends is only started
    /// by that provider.
    /// </summary>
    private readonly IAPlaySignalProvider _aplaySignals;

    /// <summary>
    /// End the connecting wait once a signal for the connecting play-item has arrived.
    /// </summary>
    private void OnAPlaySignalsChanged(object sender, PropertyChangedEventArgs e)
    {
        // Only a change to the Signals collection can bring the awaited signal; other property
        // changes are ignored.
        if (e.PropertyName != nameof(IAPlaySignalProvider.Signals))
        {
            return;
        }
        // The field is read once into a local so the null check and the lookup use the same id
        // even if the wait is ended meanwhile.
        var itemId = _connectingAPlayItemId;
        if (itemId is not null && _aplaySignals.Signals.BlockFor(itemId) is not null)
        {
            EndConnectingWait();
        }
    }
    /// <summary>
    /// Long hour, minute and second fields with no milliseconds; every FormatTime call in this
    /// class passes this one instance.
    /// </summary>
    private TimerFormatData FormatData { get; }

    private TimeSlice _currentTime;
    private Color _previousMarkerColor;
    private TimeSlice _remainingTime;
    private Color _nextMarkerColor;
    private TimeSlice _duration;
    private string _currentTimeStr = string.Empty, _previousMarkerTimeStr = string.Empty;
    private string _remainingTimeStr = string.Empty, _nextMarkerTimeStr = string.Empty;
    private MediaCue _triggeredCue;
    private MediaAction _triggeredAction;
    private MediaBase _triggeredMedia;
    private MediaStatus _playbackStatus = MediaStatus.Pause;
    /// <summary>
    /// Marker collection from the last MediaTriggered event; AddPlaybackMarkerExecute adds here,
    /// while paste, duplicate and delete go through _triggeredAction.PlaybackMarkers.
    /// </summary>
    private PlaybackMarkerCollection _playbackMarkersSource;
    /// <summary>
    /// Wraps each IPlaybackMarker in a PlaybackMarkerItemVM and disposes the wrapper on teardown;
    /// its source is swapped on every MediaTriggered event.
    /// </summary>
    private readonly DragDropPairedCollection<IPlaybackMarker, IPlaybackMarkerItemVM> _playbackMarkers;
    private IPlaybackMarkerItemVM _selectedPlaybackMarker;
    /// <summary>
    /// Set by SetContextMenuPositionCommand; while non-null it replaces the playhead as the time
    /// for new, pasted and duplicated markers.
    /// </summary>
    private TimeSlice? _contextMenuPosition;
    private bool _willAutoAdvance;
    private double _autoAdvanceProgress;
    /// <summary>
    /// Seconds before the end used by GotoPositionCommand; starts at 10.
    /// </summary>
    private double _stepForwardPosition = 10d;

    public MediaCue TriggeredCue
    {
        get => _triggeredCue;
        set => SetValue(ref _triggeredCue, value);
    }

    public bool IsEnabled
    {
        get => _isEnabled;
        // The callback receives the new value as n; turning the bar off runs ResetStatus, which
        // zeroes the times and also ends any connecting wait.
        private set => SetValue(ref _isEnabled, value, (_, n) =>
        {
            OnPropertyChanged(nameof(ShowsElapsedTime));
            if (!n)
            {
                ResetStatus();
            }
        });
    }

    public bool IsConnecting
    {
        get => _isConnecting;
        // ShowsElapsedTime is derived from this flag, so it must be re-announced on every change.
        private set => SetValue(ref _isConnecting, value, (_, _) => { OnPropertyChanged(nameof(ShowsElapsedTime)); });
    }

    // The clock shows elapsed time only while enabled and not connecting.
    public bool ShowsElapsedTime => IsEnabled && !IsConnecting;

    public TimeSlice CurrentTime
    {
        get => _currentTime;
        set => SetValue(ref _currentTime, value);
    }

    public string CurrentTimeStr
    {
        get => _currentTimeStr;
        private set => SetValue(ref _currentTimeStr, value);
    }

    public string PreviousMarkerTimeStr
    {
        get => _previousMarkerTimeStr;
        private set => SetValue(ref _previousMarkerTimeStr, value);
    }

    public Color PreviousMarkerColor
    {
        get => _previousMarkerColor;
        private set => SetValue(ref _previousMarkerColor, value);
    }

    public TimeSlice RemainingTime
    {
        get => _remainingTime;
        private set => SetValue(ref _remainingTime, value);
    }

    public string RemainingTimeStr
    {
        get => _remainingTimeStr;
        private set => SetValue(ref _remainingTimeStr, value);
    }

    public string NextMarkerTimeStr
    {
        get => _nextMarkerTimeStr;
        private set => SetValue(ref _nextMarkerTimeStr, value);
    }

    public Color NextMarkerColor
    {
        get => _nextMarkerColor;
        private set => SetValue(ref _nextMarkerColor, value);
    }

    public TimeSlice Duration
    {
        get => _duration;
        set => SetValue(ref _duration, value);
    }

    public MediaStatus PlaybackStatus
    {
        get => _playbackStatus;
        private set => SetValue(ref _playbackStatus, value);
    }

    public MediaBase TriggeredMedia
    {
        get => _triggeredMedia;
        // Enabled state follows the media type, so null or non-transport media turns the bar off.
        // MediaName reads _triggeredAction too, which is why the MediaTriggered handler sets the
        // action before this property.
        private set => SetValue(ref _triggeredMedia, value, (_, n) =>
        {
            IsEnabled = n is ITransportMedia;
            OnPropertyChanged(nameof(MediaName));
        });
    }

    /// <summary>
    /// Prefers the source file name for file media, then the action's name, then an empty string.
    /// </summary>
    public string MediaName => (TriggeredMedia as FileMediaBase)?.SourceFile.Filename ?? _triggeredAction?.Name ?? string.Empty;

    public Pro.Common.Collections.INotifyEnumerableChanged<IPlaybackMarkerItemVM> PlaybackMarkers => _playbackMarkers;

    public bool WillAutoAdvance
    {
        get => _willAutoAdvance;
        private set => SetValue(ref _willAutoAdvance, value);
    }

    public double AutoAdvanceProgress
    {
        get => _autoAdvanceProgress;
        private set => SetValue(ref _autoAdvanceProgress, value);
    }

    public double StepForwardPosition
    {
        get => _stepForwardPosition;
        private set => SetValue(ref _stepForwardPosition, value);
    }

    /// <summary>
    /// Seconds offered as step positions; OnGotoPositionCommand reads such a value as seconds
    /// before the end. A new array is built on every read.
    /// </summary>
    public IEnumerable<double> StepPositionIntervals => new double[]
    {
        0, 5, 10, 15, 20, 25, 30, 60, 90,
    };

    /// <summary>
    /// End of playback as elapsed plus remaining, e.g. 30s elapsed and 90s remaining give 120s.
    /// </summary>
    private TimeSlice EndTime => RemainingTime + CurrentTime;

    public IActionsMenuVM ActionsMenuVM { get; }
    public FrameworkElement ContextMenuTarget { get; set; }

    /// <summary>
    /// Returns the default color when nothing is selected; the setter notifies even then so a bound
    /// control rereads that default.
    /// </summary>
    public Color SelectedMarkerColor
    {
        get => _selectedPlaybackMarker?.Color ?? default;
        set
        {
            if (_selectedPlaybackMarker is not null)
            {
                _selectedPlaybackMarker.Color = value;
            }
            OnPropertyChanged(nameof(SelectedMarkerColor));
        }
    }

    public string SelectedMarkerName
    {
        get => _selectedPlaybackMarker?.Name ?? string.Empty;
        set
        {
            if (_selectedPlaybackMarker is not null)
            {
                _selectedPlaybackMarker.Name = value;
            }
            OnPropertyChanged(nameof(SelectedMarkerName));
        }
    }

    /// <summary>
    /// Each read builds a new command. Selecting null clears the selection here but leaves the
    /// actions menu's selection as it was.
    /// </summary>
    public ICommand<IPlaybackMarkerItemVM> SelectMarkerCommand =>
        new RelayCommand<IPlaybackMarkerItemVM>(m =>
        {
            _selectedPlaybackMarker = m;
            if (m is not null)
            {
                ActionsMenuVM.SelectedItem = m.Marker;
                ActionsMenuVM.SelectedItems.Clear();
                ActionsMenuVM.SelectedItems.Add(m.Marker);
            }
            OnPropertyChanged(nameof(SelectedMarkerColor));
            OnPropertyChanged(nameof(SelectedMarkerName));
        });

    public ICommand<TimeSlice?> SetContextMenuPositionCommand =>
        new RelayCommand<TimeSlice?>(t => _contextMenuPosition = t);

    /// <summary>
    /// The timestamp change is wrapped in start and stop drag commands. Markers are stored in media
    /// time, so the playhead gets the in point added: 12s elapsed with a 5s in point gives 17s.
    /// </summary>
    public ICommand MoveToPlayheadCommand => new RelayCommand(() =>
    {
        if (_selectedPlaybackMarker is not null)
        {
            _selectedPlaybackMarker.StartDragCommand?.Invoke();
            _selectedPlaybackMarker.Timestamp = CurrentTime + ((TriggeredMedia as ITransportMedia)?.Transport?.InPoint ?? TimeSlice.Zero);
            _selectedPlaybackMarker.StopDragCommand?.Invoke();
        }
    });

    /// <summary>
    /// Every command property builds a new RelayCommand on each read, so bindings get fresh
    /// instances with no shared state.
    /// </summary>
    public ICommand PlayCommand => new RelayCommand(OnPlayCommand);

    public ICommand PauseCommand => new RelayCommand(OnPauseCommand);

    public ICommand<TimeSlice> BeginScrubCommand => new RelayCommand<TimeSlice>(pos => OnBeginScrubCommand(pos));

    public ICommand<TimeSlice> ScrubCommand => new RelayCommand<TimeSlice>(pos => OnScrubCommand(pos));

    public ICommand<TimeSlice> EndScrubCommand => new RelayCommand<TimeSlice>(pos => OnEndScrubCommand(pos));

    public ICommand JumpBack15SecondsCommand => new RelayCommand(OnJumpBack15SecondsCommand);

    public ICommand JumpForward15SecondsCommand => new RelayCommand(OnJumpForward15SecondsCommand);

    public ICommand<double> SetStepForwardPositionCommand => new RelayCommand<double>(OnSetStepForwardPositionCommand);

    public ICommand GotoPositionCommand => new RelayCommand(() => OnGotoPositionCommand(StepForwardPosition));

    /// <summary>
    /// Can run only with a marker argument.
    /// </summary>
    public ICommand<IPlaybackMarkerItemVM> JumpToPlaybackMarkerCommand => new RelayCommand<IPlaybackMarkerItemVM>(JumpToPlaybackMarkerExecute, m => m is not null);

    public ICommand AddPlaybackMarkerCommand => new RelayCommand(AddPlaybackMarkerExecute);

    public ICommand OpenPlaybackMarkersCommand => new RelayCommand(OpenPlaybackMarkersExecute);

    /// <summary>
    /// Copy, cut, duplicate and delete need both a triggered action and a selected marker; paste
    /// needs an action and clipboard content that can go into an IPlaybackMarker collection.
    /// </summary>
    public ICommand CopyMarkersCommand => new RelayCommand(CopyMarkersExecute, () => _triggeredAction is not null && _selectedPlaybackMarker is not null);

    public ICommand CutMarkersCommand => new RelayCommand(CutMarkersExecute, () => _triggeredAction is not null && _selectedPlaybackMarker is not null);

    public ICommand PasteMarkersCommand => new RelayCommand(PasteMarkersExecute, () => _triggeredAction is not null && ClipboardManagerHelper.CanPasteIntoCollection<IPlaybackMarker>());

    public ICommand DuplicateMarkersCommand => new RelayCommand(DuplicateMarkersExecute, () => _triggeredAction is not null && _selectedPlaybackMarker is not null);

    public ICommand DeleteMarkersCommand => new RelayCommand(DeleteMarkersExecute, () => _triggeredAction is not null && _selectedPlaybackMarker is not null);

    public ICommand GotFocusCommand => new RelayCommand(GotFocusExecute);

    public event Action<UndoStack> StackChanged;
    
    public event Action<FrameworkElement, IAction, IActionRepository, IEnumerable<IActionRepository>> ShowActionDialog;


    public PlaybackStatusVM(
        ICoreManager manager,
        TransportStatusView view,
        ITransportMediaProvider mediaProvider,
        IPlaybackMarkerAnalyticsEvents playbackMarkerAnalyticsEvents,
        IActionsMenuVMFactory actionsMenuVMFactory,
        IInputActions inputActions,
        IAPlaySignalProvider aplaySignals)
    {
        // Fields are set before subscribing so the handlers never see them unset.
        _manager = manager;
        _aplaySignals = aplaySignals;
        _playbackMarkerAnalyticsEvents = playbackMarkerAnalyticsEvents;
        _inputActions = inputActions;
        FormatData = new TimerFormatData
        {
            HourFormat = TimerFormatStyle.Long,
            MinuteFormat = TimerFormatStyle.Long,
            SecondFormat = TimerFormatStyle.Long,
            MillisecondFormat = TimerFormatStyle.None,
        };
        _manager.TransportStatusChanged += CoreManager_TransportStatusChanged;
        _manager.WillGotoNextUpdated += CoreManager_WillGotoNextUpdated;

        _view = view;
        // Starts with no source; markers appear after the first MediaTriggered event.
        _playbackMarkers = new DragDropPairedCollection<IPlaybackMarker, IPlaybackMarkerItemVM>(
            source: null,
            generateTargetFunc: m => new PlaybackMarkerItemVM(m),
            safeTeardown: t => ((PlaybackMarkerItemVM)t).Dispose());

        // Without a provider no media is ever triggered, so IsEnabled stays false and every
        // command that checks it does nothing.
        if (mediaProvider is not null)
        {
            mediaProvider.MediaTriggerRequested += (a, trigger) =>
            {
                // A null request leaves any earlier wait in place.
                if (a is null)
                {
                    return;
                }
                _connectingMedia = a.Media;
                _connectingAPlayItemId = a.APlayStreamItemId;
                _connectingTrigger = trigger;
                // Only HLS streams and streaming audio wait; other media still records its
                // request, so ShouldEndWait can compare against it.
                IsConnecting = a.Media is HlsStreamMedia or AudioMedia { IsStream: true };
            };

            mediaProvider.TriggerEnded += trigger =>
            {
                // Compares trigger tokens so an older trigger ending can't cut short the wait for
                // a newer one.
                if (trigger == _connectingTrigger)
                {
                    EndConnectingWait();
                }
            };
            _aplaySignals.PropertyChanged += OnAPlaySignalsChanged;
            mediaProvider.MediaCleared += EndConnectingWait;
            // Order matters: the action must be set before TriggeredMedia so the MediaName
            // notification raised there reads the new action's name.
            mediaProvider.MediaTriggered += (c, a, p) =>
            {
                TriggeredCue = c;
                _triggeredAction = a;
                TriggeredMedia = a?.Media;
                _playbackMarkersSource = p;
                _playbackMarkers.ChangeSource(p);
            };
        }

        // Created with this as interactor; dialog requests are forwarded with ContextMenuTarget
        // added in front.
        ActionsMenuVM = actionsMenuVMFactory.Create(this);
        ActionsMenuVM.ShowActionDialog += (a, i, c) => ShowActionDialog?.Invoke(ContextMenuTarget, a, i, c);

        // Initial zero times; the third FormatTime argument is true on every view but Audio, in
        // all calls in this class.
        CurrentTimeStr = TimerHelper.FormatTime(TimeSlice.Zero, 0, _view != TransportStatusView.Audio, FormatData);
        RemainingTimeStr = TimerHelper.FormatTime(TimeSlice.Zero, 0, _view != TransportStatusView.Audio, FormatData);
    }

    /// <summary>
    /// Whether the player reports itself as running: transporting or with time elapsed.
    /// </summary>
    public static bool IndicatesPlayerIsRunning(bool isPlaying, double timeElapsed) => isPlaying || timeElapsed > 0;

    /// <summary>
    /// Whether this status should end its connecting wait: the player is running and plays the requested media.
    /// A reply for another trigger counts only on the imagery view, when the open stream would be kept.
    /// </summary>
    public bool ShouldEndWait(bool isPlaying, double timeElapsed, ulong? trigger = null)
    {
        // A player that is neither playing nor past zero never ends the wait.
        if (!IndicatesPlayerIsRunning(isPlaying, timeElapsed))
        {
            return false;
        }

        // A reply carrying another trigger's token counts only on the imagery view, when both the
        // open and the requested media are HLS and the core would keep the open stream, e.g. the
        // same URL re-triggered with Never retrigger behaviour. A reply with no token falls
        // through to the media comparison.
        if (trigger is not null && trigger != _connectingTrigger)
        {
            return _view == TransportStatusView.Imagery
                   && TriggeredMedia is HlsStreamMedia open
                   && _connectingMedia is HlsStreamMedia requested
                   && CoreKeepsTheOpenPlayer(open, requested);
        }

        return IsRequestedPlayer(TriggeredMedia, _connectingMedia);
    }

    /// <summary>
    /// Whether the playing media is the one this waits for: the same instance, or a stream the core keeps open for it.
    /// </summary>
    public static bool IsRequestedPlayer(MediaBase triggered, MediaBase requested)
    {
        // The same instance always matches, whatever its type.
        if (ReferenceEquals(triggered, requested))
        {
            return true;
        }
        // Neither is HLS, so only identity could match; if just one is HLS, the pattern below
        // fails and the result is also false.
        if (triggered is not HlsStreamMedia && requested is not HlsStreamMedia)
        {
            return false;
        }
        return triggered is HlsStreamMedia open && requested is HlsStreamMedia wanted
            && CoreKeepsTheOpenPlayer(open, wanted);
    }

    /// <summary>
    /// All three checks must pass: same address, a retrigger rule that keeps the stream, and
    /// identical playback settings.
    /// </summary>
    private static bool CoreKeepsTheOpenPlayer(HlsStreamMedia open, HlsStreamMedia wanted) =>
        IsSameAddress(open, wanted) && WouldNotRetrigger(open, wanted) && PrerollsMatch(open, wanted);

    /// <summary>
    /// Without a URL on the requested media, both its provider and provider item id must be
    /// non-blank and match, the provider case-insensitively and the item id exactly; with a URL,
    /// only an exact ordinal URL match counts.
    /// </summary>
    private static bool IsSameAddress(HlsStreamMedia open, HlsStreamMedia wanted) =>
        string.IsNullOrWhiteSpace(wanted.Url)
            ? !string.IsNullOrWhiteSpace(wanted.Provider)
              && !string.IsNullOrWhiteSpace(wanted.ProviderItemId)
              && string.Equals(open.Provider, wanted.Provider, StringComparison.OrdinalIgnoreCase)
              && string.Equals(open.ProviderItemId, wanted.ProviderItemId, StringComparison.Ordinal)
            : string.Equals(open.Url, wanted.Url, StringComparison.Ordinal);

    /// <summary>
    /// Always (retrigger from the start) always forces a fresh start. Otherwise the stream is kept only
    /// on Never behaviour, or when the open stream is a forward static cue.
    /// </summary>
    private static bool WouldNotRetrigger(HlsStreamMedia open, HlsStreamMedia wanted) =>
        wanted.Transport.RetriggerBehavior != RetriggerBehavior.Always
        && (wanted.Transport.RetriggerBehavior == RetriggerBehavior.Never
            || open.Transport.PlaybackBehaviorType == Pro.ssAPI.PlaybackBehaviorType.ForwardStaticCue);

    /// <summary>
    /// Every listed transport and drawing setting must be equal; a single difference, such as an in
    /// point of 0s against 2s, means the open stream is not the one requested.
    /// </summary>
    private static bool PrerollsMatch(HlsStreamMedia open, HlsStreamMedia wanted) =>
        open.Transport.PlayRate.Equals(wanted.Transport.PlayRate)
        && open.Transport.InPoint == wanted.Transport.InPoint
        && open.EffectiveOutPoint == wanted.EffectiveOutPoint
        && open.Transport.FadeIn == wanted.Transport.FadeIn
        && open.Transport.FadeOut == wanted.Transport.FadeOut
        && open.Transport.PlaybackBehaviorType == wanted.Transport.PlaybackBehaviorType
        && open.Transport.LoopTime == wanted.Transport.LoopTime
        && open.Transport.LoopCount == wanted.Transport.LoopCount
        && open.Drawing.NativeRotation == wanted.Drawing.NativeRotation
        && open.Drawing.AlphaType == wanted.Drawing.AlphaType;

    #region Core event handlers

    private void CoreManager_TransportStatusChanged(ProPresenterCore.ProCore.Interop.Triggering.Types.ResourceAddress address, ProTransportStatus transportStatus)
    {
        // Status is ignored unless transport media is triggered, so a disabled bar keeps its reset
        // values.
        if (TriggeredMedia is not ITransportMedia)
        {
            return;
        }
        // Only events whose layer maps to this bar's view are handled.
        if (address.Layer.ToTransportStatusView() == _view)
        {
            // The raw trigger handle is null when the address has no trigger, which sends
            // ShouldEndWait to the media comparison.
            if (ShouldEndWait(transportStatus.IsPlaying, transportStatus.TimeElapsed, address.Trigger?.Handle.RawValue))
            {
                IsConnecting = false;
            }
            // While still connecting, the handler returns before any field is written, so the bar
            // keeps its earlier values.
            if (IsConnecting)
            {
                // Connecting to the stream; don't show a half-baked status.
                return;
            }
            // Negative reports are clamped to zero before any arithmetic.
            var currentTime = TimeSlice.FromSeconds(Math.Max(0, transportStatus.TimeElapsed));
            var remainingTime = TimeSlice.FromSeconds(Math.Max(0, transportStatus.TimeRemaining));
            var duration = currentTime + remainingTime;
            // Duration is replaced only when it shifts by at least 1ms, so sub-millisecond
            // differences in elapsed plus remaining leave it as it is.
            if ((Duration - duration).Abs() >= TimeSlice.FromMilliseconds(1))
            {
                Duration = duration;
            }

            // Marker timestamps include the in point, so markerOffset turns them into playback
            // time.
            var transport = (TriggeredMedia as ITransportMedia)?.Transport;
            var markerOffset = transport?.InPoint ?? TimeSlice.Zero;
            // Markers repeat every in-out span; without a transport the whole Duration is one
            // span.
            var loopDuration = transport?.InOutDuration ?? Duration;
            // E.g. a 60s span at 150s elapsed gives 30s into the loop and a loop count of 2; a
            // zero span keeps the full elapsed time and a count of 1.
            var loopTimeElapsed = loopDuration > TimeSlice.Zero ? currentTime % loopDuration : currentTime;
            var loopCount = loopDuration > TimeSlice.Zero ? (int)Math.Floor(currentTime / loopDuration) : 1;
            // A marker counts only inside the span and only if its occurrence in the current pass
            // falls within Duration: with Duration 150s, span 60s and count 2, a marker at 40s
            // (160s) is dropped, one at 20s (140s) is kept.
            bool isValidTimestamp(IPlaybackMarkerItemVM marker)
            {
                var itemTime = marker.Timestamp - markerOffset;
                return itemTime >= TimeSlice.Zero &&
                    itemTime <= loopDuration &&
                    itemTime + loopDuration * loopCount <= Duration;
            }
            // Past is strictly before the playhead and future is at or after it, so a marker
            // exactly at the playhead is the next one.
            bool isPastTimestamp(IPlaybackMarkerItemVM m) => isValidTimestamp(m) && m.Timestamp - markerOffset < loopTimeElapsed;
            bool isFutureTimestamp(IPlaybackMarkerItemVM m) => isValidTimestamp(m) && m.Timestamp - markerOffset >= loopTimeElapsed;
            // Last past and first future are taken in collection order, so they are the nearest
            // neighbours only when the collection is sorted by timestamp.
            var previousMarker = PlaybackMarkers.LastOrDefault(isPastTimestamp);
            var nextMarker = PlaybackMarkers.FirstOrDefault(isFutureTimestamp);

            CurrentTime = currentTime;
            CurrentTimeStr = TimerHelper.FormatTime(CurrentTime, transportStatus.Fps, _view != TransportStatusView.Audio, FormatData);
            // Previous shows time since that marker and next shows time until it: 30s into the
            // loop, a marker at 20s reads 10s and one at 45s reads 15s.
            PreviousMarkerTimeStr = previousMarker is not null ? TimerHelper.FormatTime(loopTimeElapsed - (previousMarker.Timestamp - markerOffset), transportStatus.Fps, _view != TransportStatusView.Audio, FormatData) : string.Empty;
            PreviousMarkerColor = previousMarker?.Color ?? default;
            RemainingTime = remainingTime;
            RemainingTimeStr = TimerHelper.FormatTime(RemainingTime, transportStatus.Fps, _view != TransportStatusView.Audio, FormatData);
            NextMarkerTimeStr = nextMarker is not null ? TimerHelper.FormatTime(nextMarker.Timestamp - markerOffset - loopTimeElapsed, transportStatus.Fps, _view != TransportStatusView.Audio, FormatData) : string.Empty;
            NextMarkerColor = nextMarker?.Color ?? default;
            PlaybackStatus = transportStatus.IsPlaying ? MediaStatus.Play : MediaStatus.Pause;
        }
    }

    private void CoreManager_WillGotoNextUpdated(ProLayerIndex layer, bool willAutoAdvance, double progress)
    {
        // The music layer is left out even when it maps to this view.
        if (layer.ToTransportStatusView() == _view && layer != ProLayerIndex.Music)
        {
            WillAutoAdvance = willAutoAdvance;
            AutoAdvanceProgress = progress;
        }
    }
    #endregion

    #region helpers
    /// <summary>
    /// Zeroes times and strings and sets Pause; marker colors keep their last values.
    /// </summary>
    private void ResetStatus()
    {
        CurrentTime = TimeSlice.Zero;
        RemainingTime = TimeSlice.Zero;
        CurrentTimeStr = TimerHelper.FormatTime(TimeSlice.Zero, 0, _view != TransportStatusView.Audio, FormatData);
        PreviousMarkerTimeStr = string.Empty;
        RemainingTimeStr = TimerHelper.FormatTime(TimeSlice.Zero, 0, _view != TransportStatusView.Audio, FormatData);
        NextMarkerTimeStr = string.Empty;
        Duration = TimeSlice.Zero;
        PlaybackStatus = MediaStatus.Pause;
        EndConnectingWait();
    }

    /// <summary>
    /// Ends the connecting wait and clears its record.
    /// </summary>
    private void EndConnectingWait()
    {
        // All three records are cleared so a late trigger end, signal or status reply can no
        // longer match.
        IsConnecting = false;
        _connectingMedia = null;
        _connectingAPlayItemId = null;
        _connectingTrigger = null;
    }
    #endregion

    #region View Event Handler

    private void OnPlayCommand()
    {
        // Every transport command below except the jumps checks IsEnabled first.
        if (!IsEnabled)
        {
            return;
        }
        // ViewAction gets the presentation background, announcement background and main audio
        // variants of each operation.
        _view.ViewAction(() => _manager.PlayPresentationBackground(), () => _manager.PlayAnnouncementBackground(), () => _manager.PlayAudio(AudioType.Main));
    }

    private void OnPauseCommand()
    {
        if (!IsEnabled)
        {
            return;
        }
        _view.ViewAction(() => _manager.PausePresentationBackground(), () => _manager.PauseAnnouncementBackground(), () => _manager.PauseAudio(AudioType.Main));
    }

    private void OnBeginScrubCommand(TimeSlice requestedTime)
    {
        if (!IsEnabled)
        {
            return;
        }
        _view.ViewAction(() => _manager.BeginPresentationBackgroundScrub(requestedTime), () => _manager.BeginAnnouncementBackgroundScrub(requestedTime), () => _manager.BeginAudioScrub(AudioType.Main, requestedTime));
    }

    private void OnScrubCommand(TimeSlice requestedTime)
    {
        if (!IsEnabled)
        {
            return;
        }
        _view.ViewAction(() => _manager.ScrubPresentationBackground(requestedTime), () => _manager.ScrubAnnouncementBackground(requestedTime), () => _manager.ScrubAudio(AudioType.Main, requestedTime));
    }

    private void OnEndScrubCommand(TimeSlice requestedTime)
    {
        if (!IsEnabled)
        {
            return;
        }
        _view.ViewAction(() => _manager.EndPresentationBackgroundScrub(requestedTime), () => _manager.EndAnnouncementBackgroundScrub(requestedTime), () => _manager.EndAudioScrub(AudioType.Main, requestedTime));
    }

    private void OnJumpBack15SecondsCommand()
    {
        // Uses the last reported elapsed time: 40s gives 25s. The skip is also reported to the
        // network trigger with this view's layer and 15 seconds.
        var position = CurrentTime - TimeSlice.FromSeconds(15);
        _view.ViewAction(() => _manager.SetPresentationBackgroundPos(position), () => _manager.SetAnnouncementBackgroundPos(position), () => _manager.SetAudioPos(AudioType.Main, position));
        _manager.NetworkCommandTrigger.OnSkipBackward(_view.ToProLayerIndex(), 15);
    }

    private void OnJumpForward15SecondsCommand()
    {
        var position = CurrentTime + TimeSlice.FromSeconds(15);
        _view.ViewAction(() => _manager.SetPresentationBackgroundPos(position), () => _manager.SetAnnouncementBackgroundPos(position), () => _manager.SetAudioPos(AudioType.Main, position));
        _manager.NetworkCommandTrigger.OnSkipForward(_view.ToProLayerIndex(), 15);
    }

    private void OnSetStepForwardPositionCommand(double pos)
    {
        // Stores the choice, then seeks at once.
        StepForwardPosition = pos;
        OnGotoPositionCommand(pos);
    }

    private void OnGotoPositionCommand(double pos)
    {
        // pos is seconds before the end: EndTime 120s and pos 10 gives 110s. A pos of 0 or less
        // goes to the end, and a pos equal to EndTime gives exactly zero and goes to the start.
        var position = EndTime - TimeSlice.FromSeconds(pos);
        if (position >= EndTime)
        {
            _view.ViewAction(() => _manager.GotoPresentationBackgroundEnd(), () => _manager.GotoAnnouncementBackgroundEnd(), () => _manager.GotoAudioEnd(AudioType.Main));
        }
        else if (position == TimeSlice.Zero)
        {
            _view.ViewAction(() => _manager.GotoPresentationBackgroundStart(), () => _manager.GotoAnnouncementBackgroundStart(), () => _manager.GotoAudioStart(AudioType.Main));
        }
        else
        {
            _view.ViewAction(() => _manager.SetPresentationBackgroundPos(position), () => _manager.SetAnnouncementBackgroundPos(position), () => _manager.SetAudioPos(AudioType.Main, position));
        }
        // The network trigger is told in every branch, with pos truncated to whole seconds.
        _manager.NetworkCommandTrigger.OnGotoEnd(_view.ToProLayerIndex(), (int)pos);
    }

    private void JumpToPlaybackMarkerExecute(IPlaybackMarkerItemVM playbackMarker)
    {
        // Turns the marker's media time back into playback time: 17s with a 5s in point seeks to
        // 12s.
        var timestamp = playbackMarker.Timestamp - ((TriggeredMedia as ITransportMedia)?.Transport?.InPoint ?? TimeSlice.Zero);
        _view.ViewAction(() => _manager.SetPresentationBackgroundPos(timestamp), () => _manager.SetAnnouncementBackgroundPos(timestamp), () => _manager.SetAudioPos(AudioType.Main, timestamp));
    }

    private TimeSlice GetNewMarkerTimestamp()
    {
        var transport = (TriggeredMedia as ITransportMedia)?.Transport;
        var duration = transport?.InOutDuration ?? TimeSlice.MaxValue;
        var inPoint = transport?.InPoint ?? TimeSlice.Zero;
        // With a transport the playhead wraps into the in-out span and gets the in point back:
        // span 60s, in point 5s, 150s elapsed gives 35s. Without one, MaxValue leaves the time
        // unchanged. The context menu position is not cleared here.
        return (_contextMenuPosition ?? (CurrentTime % duration)) + inPoint;
    }

    private void AddPlaybackMarkerExecute()
    {
        // The analytics event is recorded even when no marker source exists.
        _playbackMarkerAnalyticsEvents.Create(PlaybackMarkerCreateLocation.Inspector);
        _playbackMarkersSource?.AddMarker(new PlaybackMarker { Timestamp = GetNewMarkerTimestamp() });
    }

    private void OpenPlaybackMarkersExecute()
    {
        var options = InspectorOptions.Actions | InspectorOptions.Global | InspectorOptions.ParentPropertyInspector | InspectorOptions.PlaybackMarkers;
        // Opens the inspector on the triggered cue, or on a new MediaCue built from the action
        // when there is none.
        _inputActions.ProCommon.OpenMediaInspector.BindCommand?.Execute(new InspectorParameter((_triggeredCue ?? new MediaCue(_triggeredAction, true)).ToEnumerable(), options));
    }

    private void CopyMarkersExecute()
    {
        if (_selectedPlaybackMarker is null)
        {
            return;
        }
        // The single selected marker is wrapped as a sequence for the clipboard helper.
        var markers = _selectedPlaybackMarker.Marker.ToEnumerable();
        if (markers.Any())
        {
            ClipboardManagerHelper.CopyFromCollection(markers, null);
        }
    }

    private void CutMarkersExecute()
    {
        // Copy runs before delete, so the marker is on the clipboard before it leaves the
        // collection.
        CopyMarkersExecute();
        DeleteMarkersExecute();
    }

    private void PasteMarkersExecute()
    {
        var pasteTarget = _triggeredAction?.PlaybackMarkers;
        if (pasteTarget is null)
        {
            return;
        }
        // Begin and end commit make the paste one undo step; every pasted marker gets the same new
        // timestamp.
        pasteTarget.UndoStack?.BeginCommit(new TaggedUndoAction<DO.UndoActionTypes>(DO.UndoActionTypes.IncrementMediaEditCount));
        ClipboardManagerHelper.PasteIntoCollection<PlaybackMarkerCollection, IPlaybackMarker>(pasteTarget, 0).ForEach(m =>
        {
            m.Timestamp = GetNewMarkerTimestamp();
        });
        pasteTarget.UndoStack?.EndCommit(null);
    }

    private void DuplicateMarkersExecute()
    {
        var pasteTarget = _triggeredAction?.PlaybackMarkers;
        if (_selectedPlaybackMarker is null || pasteTarget is null)
        {
            return;
        }
        pasteTarget.UndoStack?.BeginCommit(new TaggedUndoAction<DO.UndoActionTypes>(DO.UndoActionTypes.IncrementMediaEditCount));
        // The clone is inserted at index 0 before its timestamp is set, both inside one undo
        // commit.
        foreach (var marker in _selectedPlaybackMarker.Marker.Clone().ToEnumerable())
        {
            pasteTarget.InsertMarker(marker, 0, true);
            marker.Timestamp = GetNewMarkerTimestamp();
        }
        pasteTarget.UndoStack?.EndCommit(null);
    }

    private void DeleteMarkersExecute()
    {
        if (_selectedPlaybackMarker is not null)
        {
            // The marker leaves the action's collection, but _selectedPlaybackMarker still refers
            // to it.
            _triggeredAction?.PlaybackMarkers.RemoveMarker(_selectedPlaybackMarker.Marker);
        }
    }

    /// <summary>
    /// Announces the action's undo stack, or null when no action is triggered.
    /// </summary>
    private void GotFocusExecute() => StackChanged?.Invoke(_triggeredAction?.UndoStack);

    #endregion

    #region IAddActionInteractor Members

    public IAction Execute(IAction action)
    {
        // Returns the added action, or null if no marker is selected to add it to
        if (action is null)
        {
            return action;
        }

        IAction addedAction = null;
        if (_selectedPlaybackMarker is not null)
        {
            // A clone is attached, so the caller's action instance never becomes part of the
            // marker.
            var clone = action.Clone();
            _selectedPlaybackMarker.Marker.AddAction(clone);
            addedAction = clone;
        }
        return addedAction;
    }
    #endregion
}
