/*
 * Keeps one playback session per registered document cue in a list and sends play, pause, reset,
 * jump, scrub and record commands to the timeline service through that session's trigger handle.
 * Sessions are created on first play or record, or through TryRegisterTimelineAsync. Each
 * session's item, duration and loop change events are passed back to the service. Cue and
 * clear-type trigger messages become items on every recording session, stamped with the current
 * playback or timecode time. After a command completes, the manager raises StatusUpdated and
 * publishes a TimelineStateChanged event; the public void commands hand their async work to
 * ExecuteAsync instead of awaiting it.
 */
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using ProPresenterCore.ProCore.Interop;
using ProPresenterCore.ProCore.Interop.Triggering.Types;
using Pro.Common.Background;
using Pro.Common.Collections;
using Pro.Common.MessageService;
using Pro.Common.Time;
using Pro.Common.Utility;
using Pro.DO.Triggering;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Analytics;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Events;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.TimeCode;
using Pro.Entity;

namespace ProPresenter.Controller;

public partial class TimelineManager : ITimelineManager
{
    private readonly IApplicationEventPublisher _applicationEventPublisher;
    private readonly ITimelineService _timelineService;
    private readonly ITimelineAnalyticsEvents _timelineAnalyticsEvents;
    private readonly ITimecodeService _timecodeService;
    private readonly IEntityFactory _entityFactory;
    private readonly IDebouncerFactory _debouncerFactory;
    private readonly IOutputConfiguration _outputConfiguration;
    /// <summary>
    /// Sessions are found with Find by DocumentCue, so if two entries share a cue, lookups return
    /// the earlier one.
    /// </summary>
    private readonly List<ActiveTimeline> _activeTimelines = new();

    public TimelineManager(
            ITimelineService timelineService,
            IMessageService messageService,
            ITimelineAnalyticsEvents timelineAnalyticsEvents,
            ITimecodeService timecodeService,
            IEntityFactory entityFactory,
            IDebouncerFactory debouncerFactory,
            IOutputConfiguration outputConfiguration,
            IApplicationEventPublisher applicationEventPublisher)
    {
        _applicationEventPublisher = applicationEventPublisher;
        _timelineService = timelineService;
        // Stop requests arrive per output destination, while status pushes arrive per trigger
        // handle; both are mapped back to entries in _activeTimelines.
        _timelineService.StopRequested += OnStop;
        _timelineService.UpdateStatus += TimelineService_UpdateStatus;
        // The subscription callbacks are synchronous, so the async handler is started through
        // ExecuteAsync rather than awaited.
        messageService.SubscribeToMessage<CueTriggeredMessage>(m => OnTriggeredMessageReceivedAsync(m).ExecuteAsync());
        messageService.SubscribeToMessage<ClearTypeTriggeredMessage>(m => OnTriggeredMessageReceivedAsync(m).ExecuteAsync());
        _timelineAnalyticsEvents = timelineAnalyticsEvents;
        _timecodeService = timecodeService;
        _entityFactory = entityFactory;
        _debouncerFactory = debouncerFactory;
        _outputConfiguration = outputConfiguration;
    }

    public event Action<TimelineStatus>? StatusUpdated;

    /// <summary>
    /// Status pushes for a handle that has no session in the list are dropped without raising
    /// StatusUpdated.
    /// </summary>
    private void TimelineService_UpdateStatus((TriggerHandle Handle, TimedPlaybackStatus Status) update)
    {
        var timeline = _activeTimelines.Find(a => a.Handle == update.Handle);
        if(timeline is null)
        {
            return;
        }

        StatusUpdated?.Invoke(new TimelineStatus(timeline.DocumentCue, update.Status, timeline.IsRecording));
    }

    /// <summary>
    /// The recording analytics event fires at most once per message, however many sessions received
    /// an item.
    /// </summary>
    private async Task OnTriggeredMessageReceivedAsync(IMessage message)
    {
        var didRecord = false;
        switch (message)
        {
            case ClearTypeTriggeredMessage clearTypeTriggeredMessage:
                didRecord = await RecordClearType(clearTypeTriggeredMessage);
                break;
            case CueTriggeredMessage cueTriggeredMessage:
                didRecord = await RecordCue(cueTriggeredMessage);
                // After a clear group fires, the current state of every session whose cue has a
                // timeline object is published again. The list is copied first because the awaits
                // inside the loop let other code add sessions meanwhile.
                if (cueTriggeredMessage.TriggeredCue is DO.ClearGroups.ClearGroup)
                {
                    foreach (var activeTimeline in _activeTimelines.ToArray())
                    {
                        if (activeTimeline.DocumentCue?.GetTimeline() is { } timeline)
                        {
                            var status = await _timelineService.GetStatusAsync(activeTimeline.Handle);
                            _applicationEventPublisher.Publish(new TimelineStateChanged(timeline, status.State is TimedPlaybackState.PlayForward, status.Time));
                        }
                    }
                }

                break;
        }

        if (didRecord)
        {
            _timelineAnalyticsEvents.RecordCue();
        }
    }

    /// <summary>
    /// The clear type is converted to an action for each recording session. Only actions that are
    /// also ITimelineItem get recorded, and the result is true if at least one session received
    /// one; with no recording sessions it is false.
    /// </summary>
    private async Task<bool> RecordClearType(ClearTypeTriggeredMessage clearTypeTriggeredMessage)
    {
        var didRecord = false;
        foreach (var activeTimeline in _activeTimelines.Where(t => t.IsRecording).ToArray())
        {
            var currentStatus = await _timelineService.GetStatusAsync(activeTimeline.Handle);
            // The service reports time in seconds, so a status time of 12.5 becomes a 12.5-second
            // TimeSlice.
            var currentTime = TimeSlice.FromSeconds(currentStatus.Time);
            var action = clearTypeTriggeredMessage.TriggeredClearType.ToAction();
            if (action is ITimelineItem item)
            {
                activeTimeline.Timeline?.AddItem(item, currentTime, action.Name);
                didRecord = true;
            }
        }

        return didRecord;
    }

    /// <summary>
    /// Slide cues (ArrangedCue) are recorded as their source slide, and any other cue is recorded
    /// through the item from TriggerableToTimelineItem. After recording, a cue-group slide also
    /// pauses sessions on the same destination that do not own it.
    /// </summary>
    private async Task<bool> RecordCue(CueTriggeredMessage cueTriggeredMessage)
    {
        var timelineItem = TriggerableToTimelineItem(cueTriggeredMessage);

        var triggeredSlideCue = (cueTriggeredMessage.TriggeredCue as ArrangedCue)?.Source;

        var didRecord = false;
        foreach (var activeTimeline in _activeTimelines.Where(t => t.IsRecording).ToArray())
        {
            TimedPlaybackStatus? status = null;
            // A timecode-enabled timeline that the timecode service can follow takes its time from
            // the timecode status; otherwise the session's own status is used. A null status gives
            // time zero.
            if ((activeTimeline.Timeline?.IsTimecodeEnabled ?? false) && _timecodeService.CanFollow(activeTimeline.DocumentCue))
            {
                status = _timecodeService.CurrentTimecodePlaybackStatus;
            }
            else
            {
                status = await _timelineService.GetStatusAsync(activeTimeline.Handle);
            }
            var currentTime = TimeSlice.FromSeconds(status?.Time ?? 0);

            // A slide cue takes precedence over the converted item, so one trigger adds at most
            // one item per session.
            if (triggeredSlideCue is not null)
            {
                //  Only slides of the timeline's own presentation are recorded onto it.
                if (activeTimeline.DocumentCue?.DocumentAction?.Presentation?.DefaultArrangement.SelectMany(g => g.Cues).Contains(triggeredSlideCue) != true)
                {
                    continue;
                }

                // The slide's label text becomes the item name, with an empty string when there is
                // no label.
                activeTimeline.Timeline?.AddItem(triggeredSlideCue, currentTime, triggeredSlideCue.SlideAction?.Label?.Text ?? string.Empty);
                didRecord = true;
            }
            else if (timelineItem is not null)
            {
                activeTimeline.Timeline?.AddItem(timelineItem, currentTime, timelineItem.Name);
                didRecord = true;
            }
        }

        // If no session's active arrangement contains this arranged cue, every session is paused
        // and false is returned, even if items were recorded above. Otherwise only the other
        // sessions that share the owning session's destination are paused.
        if(cueTriggeredMessage.TriggeredCue is ArrangedCue { Source.SlideAction.ActionType: ActionType.CueGroup } arrangedCue)
        {
            var timeline = _activeTimelines.Find(t => t.DocumentCue?.DocumentAction?.ActiveArrangement?.ArrangedCues.Contains(arrangedCue) ?? false);
            if (timeline is null)
            {
                foreach (var t in _activeTimelines)
                {
                    Pause(t.DocumentCue);
                }
                return false;
            }

            foreach (var nonActiveTimeline in _activeTimelines.Except(timeline).Where(t => t.DocumentCue?.DocumentAction?.Destination == timeline?.DocumentCue?.DocumentAction?.Destination))
            {
                Pause(nonActiveTimeline.DocumentCue);
            }
        }

        return didRecord;
    }

    /// <summary>
    /// Adds the session without checking whether the cue already has one. Returns false when the
    /// service hands back an invalid handle.
    /// </summary>
    public async Task<bool> TryRegisterTimelineAsync(IDocumentCue cue)
    {
        var timeline = await CreateAsync(cue);
        if(timeline is null)
        {
            return false;
        }

        _activeTimelines.Add(timeline);
        return true;
    }

    /// <summary>
    /// Returns null when the cue has no session, rather than creating one.
    /// </summary>
    public async Task<TimedPlaybackStatus?> GetCurrentStatusAsync(IDocumentCue document)
    {
        if (TryFindActiveTimeline(document, out var timeline) is false)
        {
            return null;
        }

        return await _timelineService.GetStatusAsync(timeline.Handle);
    }

    /// <summary>
    /// A null cue is ignored; otherwise a session is created if needed before playing.
    /// </summary>
    public void Play(IDocumentCue? documentCue, TimeSlice? initialTime = null)
    {
        if (documentCue is null)
        {
            return;
        }

        PlayTimelineAsync(documentCue, initialTime).ExecuteAsync();
    }

    public void Pause(IDocumentCue documentCue)
    {
        PauseTimelineAsync(documentCue).ExecuteAsync();
    }

    public void Reset(IDocumentCue documentCue)
    {
        ResetTimelineAsync(documentCue).ExecuteAsync();
    }

    public void JumpToTime(TimeSlice time, IDocumentCue documentCue)
    {
        JumpTimelineToTimeAsync(time, documentCue).ExecuteAsync();
    }

    public void StartScrub(TimeSlice time, IDocumentCue? documentCue)
    {
        StartScrubTimelineAsync(time, documentCue).ExecuteAsync();
    }

    public void EndScrub(TimeSlice time, IDocumentCue? documentCue)
    {
        EndScrubTimelineAsync(time, documentCue).ExecuteAsync();
    }

    public void StartRecording(IDocumentCue documentCue)
    {
        StartRecordingTimelineAsync(documentCue).ExecuteAsync();
    }

    public void StopRecording(IDocumentCue? documentCue)
    {
        StopRecordingTimelineAsync(documentCue).ExecuteAsync();
    }

    /// <summary>
    /// Clears recording on every session except the given cue's, whether or not it was recording.
    /// The service is told before the flag is cleared.
    /// </summary>
    public async Task StopTheActiveRecordingAsync(IDocumentCue except)
    {
        foreach (var timeline in _activeTimelines.Where(a => a.DocumentCue != except).ToArray())
        {
            await _timelineService.RecordAsync(timeline.Handle, false);
            timeline.IsRecording = false;
        }
    }

    /// <summary>
    /// Blocks the caller until the status query finishes. Only PlayForward counts as playing, and a
    /// cue without a session yields (false, false, Zero).
    /// </summary>
    public (bool IsPlaying, bool IsRecording, TimeSlice Time) GetInfo(IDocumentCue? cue)
    {
        if (TryFindActiveTimeline(cue, out var timeline))
        {
            var status = Task.Run(() => _timelineService.GetStatusAsync(timeline.Handle)).Result;

            var isPlaying = status.State is TimedPlaybackState.PlayForward;
            var time = TimeSlice.FromSeconds(status.Time);
            return (isPlaying, timeline.IsRecording, time);
        }

        return (false, false, TimeSlice.Zero);

    }

    #region Private Methods

    /// <summary>
    /// Matches with ==, so a null cue finds a session whose DocumentCue is null.
    /// </summary>
    private bool TryFindActiveTimeline(IDocumentCue? cue, [NotNullWhen(true)] out ActiveTimeline? activeTimeline)
    {
        activeTimeline = _activeTimelines.Find(t => t.DocumentCue == cue);
        return activeTimeline is not null;
    }

    /// <summary>
    /// Pauses every session whose cue targets the stopped destination, using a copied list because
    /// Pause starts async work.
    /// </summary>
    private void OnStop(OutputDestination destination)
    {
        foreach (var timeline in _activeTimelines.Where(t => t.DocumentCue?.DocumentAction?.Destination == destination).ToArray())
        {
            Pause(timeline.DocumentCue);
        }
    }

    /// <summary>
    /// Does not add the session to _activeTimelines; callers must do that. The change events are
    /// wired here so every session reports through the same three handlers.
    /// </summary>
    private async Task<ActiveTimeline?> CreateAsync(IDocumentCue documentCue)
    {
        var handle = await _timelineService.CreateSessionAsync(documentCue);
        if (handle == TriggerHandle.Invalid)
        {
            return null;
        }

        var timeline = new ActiveTimeline(handle, documentCue, _debouncerFactory);
        timeline.TimelineItemsUpdated += ActiveTimeline_TimelineUpdated;
        timeline.TimelineDurationUpdated += ActiveTimeline_TimelineDurationUpdated;
        timeline.TimelineLoopUpdated += ActiveTimeline_TimelineLoopUpdated;
        return timeline;
    }

    /// <summary>
    /// Changes from a cue that no longer has a session in the list are not forwarded.
    /// </summary>
    private void ActiveTimeline_TimelineUpdated(IDocumentCue documentCue)
    {
        if(TryFindActiveTimeline(documentCue, out var timeline))
        {
            _timelineService.UpdateItemsAsync(documentCue, timeline.Handle).ExecuteAsync();
        }
    }

    private void ActiveTimeline_TimelineDurationUpdated(IDocumentCue documentCue)
    {
        if (TryFindActiveTimeline(documentCue, out var timeline))
        {
            _timelineService.SetDurationAsync(documentCue, timeline.Handle).ExecuteAsync();
        }
    }

    /// <summary>
    /// If the cue has no timeline object, looping is set to false.
    /// </summary>
    private void ActiveTimeline_TimelineLoopUpdated(IDocumentCue documentCue)
    {
        if (TryFindActiveTimeline(documentCue, out var timeline))
        {
            var cliptimeline = documentCue?.GetTimeline();
            _timelineService.SetToLoopAsync(timeline.Handle, cliptimeline?.IsSetToLoop ?? false).ExecuteAsync();
        }
    }

    /// <summary>
    /// Queries the session once, raises StatusUpdated with the raw status, and publishes
    /// TimelineStateChanged only when the cue has a timeline object.
    /// </summary>
    private async Task OnStatusChangedAsync(IDocumentCue? document)
    {
        if(TryFindActiveTimeline(document, out var timeline))
        {
            var status = await _timelineService.GetStatusAsync(timeline.Handle);
            var isPlaying = status.State is TimedPlaybackState.PlayForward;
            var time = TimeSlice.FromSeconds(status.Time);

            StatusUpdated?.Invoke(new TimelineStatus(document, status, timeline.IsRecording));

            if (document?.GetTimeline() is { } timelineDO)
            {
                _applicationEventPublisher.Publish(new TimelineStateChanged(timelineDO, isPlaying, time.TotalSeconds));
            }
        }
    }

    /// <summary>
    /// Recording is stopped on the other cues first, so playing one timeline ends recording
    /// elsewhere. The jump comes before PlayAsync so playback starts at initialTime. Afterwards the
    /// status of every session on the same destination is refreshed, this one included.
    /// </summary>
    private async Task PlayTimelineAsync(IDocumentCue documentCue, TimeSlice? initialTime)
    {
        await StopTheActiveRecordingAsync(documentCue);

        if (TryFindActiveTimeline(documentCue, out var timeline) == false)
        {
            timeline = await CreateAsync(documentCue);
            if(timeline is null)
            {
                return;
            }

            _activeTimelines.Add(timeline);
        }

        if(initialTime is not null)
        {
            await _timelineService.JumpToTimeAsync(timeline.Handle, initialTime.Value);
        }

        await _timelineService.PlayAsync(timeline.Handle);
        _timelineAnalyticsEvents.Action(TimelineActionType.Play);

        await Task.WhenAll(_activeTimelines
                .Where(t => t.DocumentCue?.DocumentAction?.Destination == documentCue.DocumentAction?.Destination)
                .Select(t => OnStatusChangedAsync(t.DocumentCue)));
    }

    /// <summary>
    /// Does nothing for a cue without a session; unlike play, pause never creates one.
    /// </summary>
    private async Task PauseTimelineAsync(IDocumentCue documentCue)
    {
        if (TryFindActiveTimeline(documentCue, out var timeline) == false)
        {
            return;
        }

        await _timelineService.PauseAsync(timeline.Handle);
        _timelineAnalyticsEvents.Action(TimelineActionType.Pause);
        await OnStatusChangedAsync(documentCue);
    }

    private async Task ResetTimelineAsync(IDocumentCue documentCue)
    {
        if (TryFindActiveTimeline(documentCue, out var timeline))
        {
            // The status is refreshed after the reset so listeners see the new position.
            await _timelineService.ResetAsync(timeline.Handle);
            await OnStatusChangedAsync(documentCue);
            _timelineAnalyticsEvents.Action(TimelineActionType.Reset);
        }
    }

    /// <summary>
    /// Jumping leaves the play state as the service sets it and then republishes status.
    /// </summary>
    private async Task JumpTimelineToTimeAsync(TimeSlice time, IDocumentCue documentCue)
    {
        if (TryFindActiveTimeline(documentCue, out var timeline))
        {
            await _timelineService.JumpToTimeAsync(timeline.Handle, time);
            await OnStatusChangedAsync(documentCue);
        }
    }

    /// <summary>
    /// Scrubbing is reported through the same status refresh as a jump, both when it starts and
    /// when it ends.
    /// </summary>
    private async Task StartScrubTimelineAsync(TimeSlice time, IDocumentCue? documentCue)
    {
        if (TryFindActiveTimeline(documentCue, out var timeline))
        {
            await _timelineService.StartScrubAsync(timeline.Handle, time);
            await OnStatusChangedAsync(documentCue);
        }
    }

    private async Task EndScrubTimelineAsync(TimeSlice time, IDocumentCue? documentCue)
    {
        if (TryFindActiveTimeline(documentCue, out var timeline))
        {
            await _timelineService.EndScrubAsync(timeline.Handle, time);
            await OnStatusChangedAsync(documentCue);
        }
    }

    /// <summary>
    /// Creates the session if needed, then turns recording off on sessions of all other cues before
    /// enabling it here.
    /// </summary>
    private async Task StartRecordingTimelineAsync(IDocumentCue documentCue)
    {
        if (TryFindActiveTimeline(documentCue, out var timeline) == false)
        {
            timeline = await CreateAsync(documentCue);
            if (timeline is null)
            {
                return;
            }
            _activeTimelines.Add(timeline);
        }

        await StopTheActiveRecordingAsync(documentCue);

        // The service enters record mode before IsRecording is set, so RecordCue and
        // RecordClearType add items only once the service is recording.
        await _timelineService.RecordAsync(timeline.Handle, true);
        timeline.IsRecording = true;
    }

    /// <summary>
    /// A cue without a session is ignored. Otherwise the service is told first and then the flag is
    /// cleared, in the same order as StopTheActiveRecordingAsync.
    /// </summary>
    private async Task StopRecordingTimelineAsync(IDocumentCue? documentCue)
    {
        if (TryFindActiveTimeline(documentCue, out var timeline) == false)
        {
            return;
        }

        await _timelineService.RecordAsync(timeline.Handle, false);
        timeline.IsRecording = false;
    }

    #endregion
}
