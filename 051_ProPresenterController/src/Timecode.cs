/*
 * Drives one timed-playback session through the repository and keeps its status up to date.
 * TimecodeService builds a sequence from timecode items and the playlist named in the active
 * settings, then creates, updates, engages or destroys the session under ActiveSessionHandle.
 * After a session is created it polls status on a dispatched periodic timer, and it rebuilds the
 * session from the cached items when device, format, channel or offset settings change.
 * ActiveTimeline listens to a document cue's timeline, its items, its action and its presentation,
 * and raises a debounced items-updated event plus direct duration and loop events.
 * TimedPlaybackStatus is the immutable status snapshot that polling compares and publishes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Media;
using ProPresenter.Controller.Repos;
using Pro.Common.Background;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Delay;
using Pro.Common.Time;
using Pro.Common.Time.Timer;
using Pro.Common.Utility;
using Pro.DO.Triggering;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Slide.Links;
using ProPresenter.DO.Timecode;
using ProPresenterCore.ProCore.Interop;
using ProPresenterCore.ProCore.Interop.Triggering.Types;

namespace ProPresenter.Controller;

/// <summary>
/// Holds at most one session handle at a time. The capture, engage, sequence-update and destroy
/// calls return without doing anything when the handle is null, so callers can invoke them before a
/// session exists.
/// </summary>
public class TimecodeService : NotifyPropertyChangedBase, ITimecodeService
{
    private readonly ITimerFactory _timerFactory;
    private readonly IDelayFactory _delayFactory;

    /// <summary>
    /// Replaced on every StartTimecodePolling. StopTimecodePolling only stops it, so IsPolling
    /// reads false afterwards while the object still exists until the next start disposes it.
    /// </summary>
    private IPeriodicTimer _pollingTimer;

    private readonly ITimedPlaybackRepository _timedPlaybackRepository;
    private readonly ITimecodeSettingsRepository _timecodeSettingsRepository;
    private readonly IProPresenterResourceService _resources;

    /// <summary>
    /// Null means no session. Create and settings updates set it, and a successful destroy or a
    /// failed argument check in create clears it. PollPlaybackStatusAsync compares against it to
    /// drop stale results.
    /// </summary>
    private TriggerHandle _activeSessionHandle;
    /// <summary>
    /// Watchdog for a single status call. It does not bound the whole poll, because the awaits
    /// after the status call are not timed.
    /// </summary>
    private static readonly TimeSpan PollTimeout = TimeSpan.FromSeconds(5);

    public TriggerHandle ActiveSessionHandle
    {
        get => _activeSessionHandle;
        private set => SetValue(nameof(ActiveSessionHandle), ref _activeSessionHandle, value);
    }

    private TimedPlaybackStatus _currentStatus;
    public TimedPlaybackStatus CurrentTimecodePlaybackStatus
    {
        get => _currentStatus;
        private set => SetValue(nameof(CurrentTimecodePlaybackStatus), ref _currentStatus, value);
    }

    /// <summary>
    /// Overlapping poll guard. A poll can run longer than a tick, and a concurrent poll
    /// could let an older response overwrite a newer one.
    /// </summary>
    private bool _isPollInFlight;

    /// <summary>
    /// Reads false before the first start, because the timer field is still null.
    /// </summary>
    public bool IsPolling => _pollingTimer?.IsRunning() ?? false;

    public ITimecodeSettings ActiveTimecodeSettings => _timecodeSettingsRepository.ActiveSettings;

    /// <summary>
    /// Used only as the polling interval that StartTimecodePolling passes to TimeSlice.FromSeconds.
    /// </summary>
    private double SecondsPerFrame => ActiveTimecodeSettings.Format.ToFps();

    public TimecodeService(
        ITimedPlaybackRepository timedPlaybackRepository,
        ITimecodeSettingsRepository timecodeSettingsRepository,
        IProPresenterResourceService resources,
        ITimerFactory timerFactory,
        IDelayFactory delayFactory
    )
    {
        _timedPlaybackRepository = timedPlaybackRepository;
        _timecodeSettingsRepository = timecodeSettingsRepository;
        _resources = resources;
        _timerFactory = timerFactory;
        _delayFactory = delayFactory;
        // The handler is attached to the settings instance read at construction. Changes to
        // DeviceID, Format, Channel or Offset on that instance tear down and rebuild the session.
        ActiveTimecodeSettings.PropertyChanged += OnTimecodeSettingsUpdated;
    }

    /// <summary>
    /// Polls the timed playback repository for the current session state. Each await hands control
    /// back to the caller's sync context between calls, so a periodic-timer tick or a settings
    /// update can interleave through this method — the single-flight guard above catches those.
    /// </summary>
    public async Task PollPlaybackStatusAsync()
    {
        if (_isPollInFlight)
        {
            // Previous poll still outstanding. Skipping (rather than queueing) keeps the
            // cadence self-correcting — the next natural tick produces fresher data anyway.
            return;
        }
        // The check and the set both run before the first await, so a second caller on the same
        // context sees true and returns.
        _isPollInFlight = true;

        // Capture the handle we polled against so a result that lands after a session swap
        // (settings change during the await → ActiveSessionHandle now points at a new session)
        // doesn't override the new session's status with bytes that belong to the old one.
        var polledHandle = ActiveSessionHandle;

        try
        {
            // Race the poll against a watchdog. If the status call stops responding, polling
            // is cleared instead of waiting forever.
            using var timeout = new CancellationTokenSource();
            // Started before the delay so both tasks race from the same moment.
            var statusTask = _timedPlaybackRepository.GetTimedPlaybackSessionStatusAsync(polledHandle);

            // Whichever task finishes first wins. The delay gets the token so it can be cancelled
            // once the status call returns.
            var completed = await Task.WhenAny(statusTask, _delayFactory.Delay(PollTimeout, timeout.Token));
            // Cancels the pending delay when the status call won, so no five-second delay is left
            // running after each poll.
            timeout.Cancel();

            // A timeout goes through the catch below, which stops polling and marks the status
            // Error for the current session.
            if (completed != statusTask)
            {
                throw new TimeoutException($"Timecode status poll did not return within {PollTimeout.TotalSeconds} seconds.");
            }

            // The status task is already complete here, so this await only unwraps its result or
            // rethrows its exception.
            var status = await statusTask;

            // Discard results that landed after we tore down or switched sessions.
            if (!Equals(polledHandle, ActiveSessionHandle))
            {
                return;
            }

            // Skip the property-changed notification when nothing material has changed since
            // the last poll.
            if (status.State != CurrentTimecodePlaybackStatus?.State
                || status.Time != CurrentTimecodePlaybackStatus.Time
                || status.Framerate != CurrentTimecodePlaybackStatus.Framerate)
            {
                // The property setter raises change notification, so identical polls cause no UI
                // churn. When no status exists yet, the null state differs from any state and the
                // first result is always stored.
                CurrentTimecodePlaybackStatus = status;
            }
        }
        catch
        {
            // Only a failure against the still-current session stops polling and flips the state.
            // A failure from a swapped-out session is rethrown without touching the new session.
            if (Equals(polledHandle, ActiveSessionHandle))
            {
                StopTimecodePolling();
                // Keeps the last known time and zeroes the framerate. For example, a timeout at
                // 12.5 s leaves Time 12.5, Error and framerate 0, which GetTimecodeInformation
                // shows as red.
                CurrentTimecodePlaybackStatus = new TimedPlaybackStatus(
                    CurrentTimecodePlaybackStatus?.Time ?? 0.0,
                    TimedPlaybackState.Error,
                    0.0);
            }

            // The exception still reaches the caller after state is updated. The timer callback
            // passes the task to ExecuteAsync.
            throw;
        }
        finally
        {
            // Runs on every exit path, including timeout and a discarded result, so a hung status
            // call never blocks later ticks.
            _isPollInFlight = false;
        }
    }

    /// <summary>
    /// Starts polling for the current playback status.
    /// Cheap to call repeatedly — disposes any existing timer first.
    /// </summary>
    public void StartTimecodePolling()
    {
        // Disposing first keeps at most one periodic timer alive per service.
        _pollingTimer?.Dispose();

        // Natural tick, no dueTime: the next poll waits a full interval after the previous one.
        _pollingTimer = _timerFactory.CreatePeriodicDispatched(
            TimeSlice.FromSeconds(SecondsPerFrame),
            () => PollPlaybackStatusAsync().ExecuteAsync()
        );

        // Polling begins only after the timer has been stored, so IsPolling is true by the time
        // listeners are notified.
        _pollingTimer.Start();
        // IsPolling is computed from the timer, so its change has to be announced by hand.
        OnPropertyChanged(nameof(IsPolling));
    }

    public void StopTimecodePolling()
    {
        // Null-conditional so stopping before any start is harmless. Create and the poll error
        // path both rely on that.
        _pollingTimer?.Stop();
        OnPropertyChanged(nameof(IsPolling));
    }

    /// <summary>
    /// The last items handed in, kept so a settings-driven rebuild can recreate the session without
    /// the caller. It is empty whenever settings were inactive at the time of caching.
    /// </summary>
    private IEnumerable<TimecodeItem> _itemsCache = [];

    public async Task CreateTimecodePlaybackSessionAsync(IEnumerable<TimecodeItem> items)
    {
        // Before throwing, clears the local handle and stops polling, so no poll keeps running
        // against the previous handle.
        if (items == null)
        {
            ActiveSessionHandle = null;
            StopTimecodePolling();
            throw new Exception("Timeline cannot be null");
        }

        if (ActiveTimecodeSettings is null)
        {
            ActiveSessionHandle = null;
            StopTimecodePolling();
            throw new Exception("Timecode settings cannot be null");
        }

        // Copied to an array so later enumerations see a fixed set. Inactive settings produce a
        // session with an empty sequence.
        _itemsCache = ActiveTimecodeSettings.IsActive ? items.ToArray() : [];

        // Matches library playlists by the settings' Playlist ID and takes the first match. Null
        // resources or no match leave the result null.
        var libPlaylist = _resources?.LibraryPlaylists?.GetPlaylists(p => p.ID == ActiveTimecodeSettings.Playlist)
                          ?.FirstOrDefault();

        // Anything other than a cue playlist becomes null. ToSequence then emits empty playlist
        // and cue IDs and no serialized playlist.
        var playlist = libPlaylist as Playlist<ProPresenterCue>;

        // Channel is shifted down by one and floored at zero. A setting of 1 sends 0, and both 0
        // and negative values also send 0.
        var proto = new Pro.SerializationInterop.RVProtoData.TimedPlayback
        {
            Sequence = ToSequence(_itemsCache, playlist),
            Timing = new Pro.SerializationInterop.RVProtoData.TimedPlayback.Types.Timing
            {
                SmpteTimecode = new Pro.SerializationInterop.RVProtoData.TimedPlayback.Types.Timing.Types.SMPTETimecode
                {
                    DeviceIdentifier = ActiveTimecodeSettings.DeviceID ?? string.Empty,
                    Channel = Math.Max(ActiveTimecodeSettings.Channel - 1, 0),
                    Format = ActiveTimecodeSettings.Format.ToSMPTETimcodeFormat(),
                    Offset = ActiveTimecodeSettings.Offset
                }
            }
        };

        // Stored even when the repository returns Invalid, so the handle is not null but nothing
        // below runs for it.
        ActiveSessionHandle = await _timedPlaybackRepository.CreateTimedPlaybackSessionAsync(proto);

        // Only a real handle gets an initial status read and a polling timer.
        if (ActiveSessionHandle is not null && ActiveSessionHandle != TriggerHandle.Invalid)
        {
            CurrentTimecodePlaybackStatus = await _timedPlaybackRepository.GetTimedPlaybackSessionStatusAsync(ActiveSessionHandle);
            OnPropertyChanged(nameof(CurrentTimecodePlaybackStatus));

            StartTimecodePolling();
        }
    }

    public async Task DestroyTimecodePlaybackSessionAsync()
    {
        if (ActiveSessionHandle is null)
        {
            return;
        }

        // Destroys by the current handle. On failure the handle and polling stay as they were, and
        // the method throws.
        var response = await _timedPlaybackRepository.DestroyTimedPlaybackSessionAsync(ActiveSessionHandle);

        if (response == ProResult.Success)
        {
            ActiveSessionHandle = null;

            StopTimecodePolling();
        }
        else
        {
            throw new Exception("Unable to destroy timed playback session");
        }
    }

    public async Task UpdateSessionSequenceItemsAsync(IEnumerable<TimecodeItem> items)
    {
        // Caches even when there is no session, so the next create or settings rebuild picks up
        // these items.
        _itemsCache = (ActiveTimecodeSettings?.IsActive ?? false) ? items.ToArray() : [];

        if (ActiveSessionHandle is null)
        {
            return;
        }

        // The settings access is null-conditional here. With null settings, this matches playlists
        // whose ID equals null.
        var libPlaylist = _resources?.LibraryPlaylists
                                      ?.GetPlaylists(p => p.ID == ActiveTimecodeSettings?.Playlist)
                                      ?.FirstOrDefault();

        var playlist = libPlaylist as Playlist<ProPresenterCue>;

        var proto = new Pro.SerializationInterop.RVProtoData.TimedPlayback.Types.Update
        {
            UpdateSequence = ToSequence(_itemsCache, playlist)
        };

        // Sends only the rebuilt sequence. Timing settings on the session are left as they were.
        await _timedPlaybackRepository.UpdateTimedPlaybackSessionAsync(ActiveSessionHandle, proto);
    }

    public async Task TimecodeCaptureStartAsync()
    {
        if (ActiveSessionHandle is null)
        {
            return;
        }

        // Turns on source monitoring on the live session. TimecodeCaptureStopAsync sends the same
        // update with Enable false.
        var proto = new Pro.SerializationInterop.RVProtoData.TimedPlayback.Types.Update
        {
            MonitorSource = new Pro.SerializationInterop.RVProtoData.TimedPlayback.Types.Update.Types.MonitorSource
            {
                Enable = true
            }
        };

        await _timedPlaybackRepository.UpdateTimedPlaybackSessionAsync(ActiveSessionHandle, proto);
    }

    public async Task TimecodeCaptureStopAsync()
    {
        if (ActiveSessionHandle is null)
        {
            return;
        }

        var proto = new Pro.SerializationInterop.RVProtoData.TimedPlayback.Types.Update
        {
            MonitorSource = new Pro.SerializationInterop.RVProtoData.TimedPlayback.Types.Update.Types.MonitorSource
            {
                Enable = false
            }
        };

        await _timedPlaybackRepository.UpdateTimedPlaybackSessionAsync(ActiveSessionHandle, proto);
    }

    /// <summary>
    /// Takes a caller-built proto instead of building one from the cache. A failed destroy throws
    /// before any new session is created.
    /// </summary>
    public async Task UpdateTimecodeSettingsAsync(Pro.SerializationInterop.RVProtoData.TimedPlayback proto)
    {
        await DestroyTimecodePlaybackSessionAsync();

        ActiveSessionHandle = await _timedPlaybackRepository.CreateTimedPlaybackSessionAsync(proto);

        if (ActiveSessionHandle is not null && ActiveSessionHandle != TriggerHandle.Invalid)
        {
            CurrentTimecodePlaybackStatus = await _timedPlaybackRepository.GetTimedPlaybackSessionStatusAsync(ActiveSessionHandle);

            StartTimecodePolling();
        }
    }

    public async Task Engage(bool engage)
    {
        if (ActiveSessionHandle is null)
        {
            return;
        }

        // true sends Play and false sends Pause. Each update carries exactly one of the two.
        var proto = !engage
            ? new Pro.SerializationInterop.RVProtoData.TimedPlayback.Types.Update
            {
                Pause = new Pro.SerializationInterop.RVProtoData.TimedPlayback.Types.Update.Types.Pause()
            }
            : new Pro.SerializationInterop.RVProtoData.TimedPlayback.Types.Update
            {
                Play = new Pro.SerializationInterop.RVProtoData.TimedPlayback.Types.Update.Types.Play()
            };

        await _timedPlaybackRepository.UpdateTimedPlaybackSessionAsync(ActiveSessionHandle, proto);
    }

    /// <summary>
    /// Only timeline items are matched to a cue, and the first cue in the playlist whose
    /// presentation timeline is the item's owner wins. Other items, or an item with no match, get a
    /// default destination, empty playlist or cue IDs as applicable, and zero duration.
    /// </summary>
    private static Pro.SerializationInterop.RVProtoData.TimedPlayback.Types.Sequence.Types.SequenceItem ToSequenceItem(
        Playlist<ProPresenterCue> playlist,
        TimecodeItem item)
    {
        IDocumentCue cue = null;

        if (item.Item is TimelineItemInfo timelineItem)
        {
            cue = playlist?
                .OfType<IDocumentCue>()
                .Where(d => d.DocumentAction is not null)
                .FirstOrDefault(d =>
                    d.DocumentAction?.Presentation?.PresentationTimeline == timelineItem.Owner);
        }

        var destination = cue?.DocumentAction?.Destination ?? default;
        var playlistId = playlist?.ID ?? Guid.Empty;
        var cueId = cue != null ? cue.ID : Guid.Empty;
        var cueDuration = cue?.DocumentAction?.Presentation?.PresentationTimeline?.Duration ?? TimeSlice.Zero;

        return item.Item.ToSequenceItem(
            item.Item.TriggerTime,
            cueDuration,
            destination,
            playlistId,
            cueId,
            item.Offset,
            item.SequenceID);
    }

    private static IPresentation ToPresentation(TimecodeItem item)
    {
        // Gives the presentation that owns the item's slide cue, or null when the item has no
        // slide cue.
        return ActionExtensions.ToSlideCue(item.Item)?.ParentPresentation;
    }

    private static Pro.SerializationInterop.RVProtoData.TimedPlayback.Types.Sequence ToSequence(
        IEnumerable<TimecodeItem> items,
        Playlist<ProPresenterCue> playlist)
    {
        var sequence = new Pro.SerializationInterop.RVProtoData.TimedPlayback.Types.Sequence();

        // Null items are dropped and the rest are ordered by trigger time. For example, items at
        // 30, 5 and 12 seconds are sent as 5, 12, 30.
        sequence.Sequence_.Add(
            items
                .Select(i => ToSequenceItem(playlist, i))
                .NonNull()
                .OrderBy(item => item.Time)
        );

        sequence.Playlist = playlist?.ProtoSerialize();
        // Each owning presentation is serialized once, however many items point into it.
        sequence.Presentations.Add(
            items
                .Select(ToPresentation)
                .NonNull()
                .Distinct()
                .Select(pres => pres.Serialize()));

        return sequence;
    }

    private void OnTimecodeSettingsUpdated(object sender, PropertyChangedEventArgs e)
    {
        // Fire-and-forget, because PropertyChanged handlers cannot be awaited.
        OnTimecodeSettingsUpdatedAsync(e).ExecuteAsync();
    }

    private async Task OnTimecodeSettingsUpdatedAsync(PropertyChangedEventArgs e)
    {
        // Only the four timing properties trigger a rebuild. Any other property change is ignored
        // here.
        switch (e.PropertyName)
        {
            case nameof(ITimecodeSettings.DeviceID):
            case nameof(ITimecodeSettings.Format):
            case nameof(ITimecodeSettings.Channel):
            case nameof(ITimecodeSettings.Offset):
                // A failed destroy throws here, so the rebuild is skipped and the old session
                // stays.
                await DestroyTimecodePlaybackSessionAsync();

                await CreateTimecodePlaybackSessionAsync(_itemsCache);
                break;
        }
    }

    public TimecodeInformation GetTimecodeInformation()
    {
        // Defaults to zero time and framerate when no session status exists yet.
        var time = CurrentTimecodePlaybackStatus?.Time ?? 0.0;
        var framerate = CurrentTimecodePlaybackStatus?.Framerate ?? 0.0;

        var fps = framerate;

        var color = Colors.Transparent;

        if (CurrentTimecodePlaybackStatus is not null)
        {
            // Null status stays transparent. Running is green, and Error or any unlisted state is
            // red.
            color = CurrentTimecodePlaybackStatus.State switch
            {
                TimedPlaybackState.Stopped => Colors.Transparent,
                TimedPlaybackState.Running => Colors.Green,
                TimedPlaybackState.Error => Colors.Red,
                _ => Colors.Red
            };
        }

        var info = new TimecodeInformation
        {
            ElapsedTime = TimeSlice.FromSeconds(time),
            StatusColor = color,
            Fps = fps
        };

        return info;
    }

    /// <summary>
    /// Whether timecode can run off the given document: timecode settings must exist and
    /// their playlist must be the one this document lives in.
    /// </summary>
    public bool CanFollow(IDocumentCue document)
    {
        return ActiveTimecodeSettings is not null
               && document?.PlaylistParent is not null
               && ActiveTimecodeSettings.Playlist == document.PlaylistParent.ID;
    }
}

/// <summary>
/// Exposes a document cue's timeline as events. Item, slide-time, destination, target-key and
/// presentation changes are coalesced through one debouncer, while duration and loop changes fire
/// straight away.
/// </summary>
public class ActiveTimeline : DisposableBase
{
    /// <summary>
    /// Every content change funnels through OnUpdate into this debouncer. It invokes
    /// TimelineItemsUpdated with the cue, using the 200.0 passed to the factory.
    /// </summary>
    private readonly IDebouncer<IDocumentCue> _timelineUpdateDebouncer;

    public TriggerHandle Handle { get; }
    public Timeline Timeline { get; }
    public IDocumentCue DocumentCue { get; }

    public bool IsRecording { get; internal set; } = false;

    public event Action<IDocumentCue> TimelineItemsUpdated;

    public event Action<IDocumentCue> TimelineDurationUpdated;

    public event Action<IDocumentCue> TimelineLoopUpdated;

    public ActiveTimeline(TriggerHandle handle, IDocumentCue documentCue, IDebouncerFactory debouncerFactory)
    {
        Timeline = documentCue.GetTimeline();
        Handle = handle;
        DocumentCue = documentCue;

        // The presentation is subscribed only if it exists at construction time.
        if (DocumentCue?.DocumentAction != null)
        {
            DocumentCue.DocumentAction.PropertyChanged += DocumentAction_PropertyChanged;

            if (DocumentCue.DocumentAction.Presentation != null)
            {
                DocumentCue.DocumentAction.Presentation.DataModified += Presentation_DataModified;
            }
        }

        // Created before the timeline is wired, so the handlers attached below always find the
        // debouncer present.
        _timelineUpdateDebouncer =
            debouncerFactory.CreateDispatched<IDocumentCue>((t) => TimelineItemsUpdated?.Invoke(t), 200.0);

        if (Timeline is not null)
        {
            Timeline.PropertyChanged += Timeline_PropertyChanged;
            Timeline.CollectionChanged += Timeline_CollectionChanged;
            // Wires items already in the timeline. Later additions are wired in
            // Timeline_CollectionChanged.
            Timeline.ForEach(SetupItem);
        }
    }

    private void Presentation_DataModified(IPresentation presentation)
    {
        OnUpdate();
    }

    private void DocumentAction_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        switch (e.PropertyName)
        {
            case nameof(IDocumentAction.Destination):
            case nameof(IDocumentAction.TargetKey):
                OnUpdate();
                break;
        }
    }

    void Timeline_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
    {
        // Notifies first, then moves handlers from removed items to added ones. Items that are not
        // TimelineItemInfo are filtered out.
        OnUpdate();

        e.OldItems?.OfType<TimelineItemInfo>()
            .ForEach(TeardownItem);

        e.NewItems?.OfType<TimelineItemInfo>()
            .ForEach(SetupItem);
    }

    /// <summary>
    /// Mirror of SetupItem. It must remove the same two handlers, or removed items would keep
    /// firing updates.
    /// </summary>
    void TeardownItem(TimelineItemInfo item)
    {
        item.PropertyChanged -= Item_PropertyChanged;

        if (item.Item is IAction action)
        {
            action.DataModified -= OnUpdate;
        }
    }

    void SetupItem(TimelineItemInfo item)
    {
        item.PropertyChanged += Item_PropertyChanged;

        if (item.Item is IAction action)
        {
            action.DataModified += OnUpdate;
        }
    }

    void Item_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        // Only slide-time changes count. Other item properties do not cause an update.
        if (e.PropertyName == nameof(TimelineItemInfo.SlideTime))
        {
            OnUpdate();
        }
    }

    /// <summary>
    /// Duration and loop changes bypass the debouncer and fire synchronously with the cue.
    /// </summary>
    void Timeline_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        switch (e.PropertyName)
        {
            case nameof(Timeline.Duration):
                TimelineDurationUpdated?.Invoke(DocumentCue);
                break;
            case nameof(Timeline.IsSetToLoop):
                TimelineLoopUpdated?.Invoke(DocumentCue);
                break;
        }
    }

    private void OnUpdate()
    {
        _timelineUpdateDebouncer.Invoke(DocumentCue);
    }

    /// <summary>
    /// Reverses the constructor's subscriptions, including the handlers on every item the timeline
    /// currently holds.
    /// </summary>
    protected override void OnDispose(bool disposeObjects)
    {
        if (DocumentCue?.DocumentAction != null)
        {
            DocumentCue.DocumentAction.PropertyChanged -= DocumentAction_PropertyChanged;

            if (DocumentCue.DocumentAction.Presentation != null)
            {
                DocumentCue.DocumentAction.Presentation.DataModified -= Presentation_DataModified;
            }
        }

        if (Timeline is not null)
        {
            Timeline.PropertyChanged -= Timeline_PropertyChanged;
            Timeline.CollectionChanged -= Timeline_CollectionChanged;
            Timeline.ForEach(TeardownItem);
        }
    }
}

/// <summary>
/// Immutable snapshot. Polling compares its Time, State and Framerate to decide whether to publish
/// a new one.
/// </summary>
public class TimedPlaybackStatus
{
    public double Time { get; }

    public TimedPlaybackState State { get; }

    public double Framerate { get; }

    public TimedPlaybackStatus(double time, TimedPlaybackState state, double framerate)
    {
        Time = time;
        State = state;
        Framerate = framerate;
    }
}
