/*
 * Keeps a list of active timelines, each pairing a document cue with a native playback session
 * handle, and routes play, pause, reset, jump, scrub and record commands to the timeline service
 * through that handle. The public void commands start their async counterparts through
 * ExecuteAsync without waiting for them. Triggered cues and clear types arriving from the message
 * service are written into every timeline that is recording, at that timeline's current position.
 * Status changes go out both through StatusUpdated and as TimelineStateChanged events on the
 * application event publisher. Sessions are created on demand by Play and StartRecording, or up
 * front by TryRegisterTimelineAsync.
 */
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Pro.Common;
using Pro.Common.Collections;
using Pro.Common.MessageService;
using Pro.Common.Time;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Analytics;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.ClearGroups;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Events;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Looks;
using ProPresenter.DO.Macros;
using ProPresenter.DO.Messages;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Timer;
using Pro.Common.Utility;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Props;
using Pro.DO.Triggering;
using ProPresenter.DO.Media;
using ProPresenterCore.ProCore.Interop.Triggering.Types;
using Pro.Common.Background;
#pragma warning disable CS0067

namespace ProPresenter.Controller;

/// <summary>
/// Facade between the <see cref="ProPresenter.DO.Cues.IDocumentCue"/>s and the <see cref="ITimelineService"/>.
/// </summary>
public class TimelineManager : ITimelineManager
{
    /// <inheritdoc />
    public event Action<TimelineStatus>? StatusUpdated;

    private readonly IApplicationEventPublisher _applicationEventPublisher;
    private readonly ITimelineService _timelineService;
    private readonly ITimelineAnalyticsEvents _timelineAnalyticsEvents;
    private readonly ITimecodeService _timecodeService;
    private readonly Pro.Entity.IEntityFactory _entityFactory;
    private readonly IDebouncerFactory _debouncerFactory;
    private readonly IOutputConfiguration _outputConfiguration;
    /// <summary>
    /// Sessions known to this manager. Lookups by cue or handle use Find, so if two entries share a
    /// cue or handle, the first one wins.
    /// </summary>
    private readonly List<ActiveTimeline> _activeTimelines = new();

    /// <summary>
    /// Creates a new <see cref="TimelineManager"/>.
    /// </summary>
    /// <param name="timelineService">Native APIs to manage a <see cref="ProPresenter.DO.Presentation.Timeline"/> during a property playback.</param>
    /// <param name="messageService"><see cref="IMessageService"/></param>
    /// <param name="timelineAnalyticsEvents"><see cref="ITimelineAnalyticsEvents"/></param>
    /// <param name="timecodeService">Native service used to synchronize <see cref="ProPresenter.DO.Presentation.Timeline"/> to following timecodes.</param>
    /// <param name="entityFactory"><see cref="IEntityFactory"/></param>
    /// <param name="debouncerFactory"><see cref="IDebouncerFactory"/></param>
    /// <param name="outputConfiguration"><see cref="IOutputConfiguration"/></param>
    /// <param name="applicationEventPublisher"><see cref="IApplicationEventPublisher"/></param>
    public TimelineManager(
        ITimelineService timelineService,
        IMessageService messageService,
        ITimelineAnalyticsEvents timelineAnalyticsEvents,
        ITimecodeService timecodeService,
        Pro.Entity.IEntityFactory entityFactory,
        IDebouncerFactory debouncerFactory,
        IOutputConfiguration outputConfiguration,
        IApplicationEventPublisher applicationEventPublisher)
    {
        _applicationEventPublisher = applicationEventPublisher;
        _timelineService = timelineService;
        // A stop request for an output destination pauses every timeline whose Destination equals
        // it.
        _timelineService.StopRequested += OnStop;
        _timelineService.UpdateStatus += TimelineService_UpdateStatus;
        // Both message types share one handler, which is started without being awaited, so a
        // failing handler does not block the message service.
        messageService.SubscribeToMessage<CueTriggeredMessage>(m =>
            OnTriggeredMessageReceivedAsync(m).ExecuteAsync());
        messageService.SubscribeToMessage<ClearTypeTriggeredMessage>(m =>
            OnTriggeredMessageReceivedAsync(m).ExecuteAsync());
        _timelineAnalyticsEvents = timelineAnalyticsEvents;
        _timecodeService = timecodeService;
        _entityFactory = entityFactory;
        _debouncerFactory = debouncerFactory;
        _outputConfiguration = outputConfiguration;
    }

    /// <summary>
    /// Forwards native status updates only for handles held in the list; updates for any other
    /// handle are dropped.
    /// </summary>
    private void TimelineService_UpdateStatus((TriggerHandle handle, TimedPlaybackStatus status) update)
    {
        var timeline = _activeTimelines.Find(t => t.Handle == update.handle);
        if (timeline is not null)
            StatusUpdated?.Invoke(new TimelineStatus(timeline.DocumentCue, update.status, timeline.IsRecording));
    }

    /// <summary>
    /// Records the message into recording timelines, and for a ClearGroup cue republishes the state
    /// of each active timeline. At most one analytics RecordCue event is raised per message,
    /// however many timelines received the item.
    /// </summary>
    private async Task OnTriggeredMessageReceivedAsync(IMessage message)
    {
        var didRecord = false;

        if (message is ClearTypeTriggeredMessage clearTypeTriggeredMessage)
        {
            // Record the clear type if a presentation is recording
            didRecord = await RecordClearType(clearTypeTriggeredMessage);
        }
        else if (message is CueTriggeredMessage cueTriggeredMessage)
        {
            // Record the cue if a presentation is recording
            didRecord = await RecordCue(cueTriggeredMessage);

            // Stop other playbacks' Timeline if the destination gets cleared
            if (cueTriggeredMessage.TriggeredCue is ClearGroup)
            {
                // The list is snapshotted because the loop awaits. Another handler adding a
                // timeline during an await would otherwise make the List enumerator throw.
                foreach (var timeline in _activeTimelines.ToArray())
                {
                    var timelineItem = timeline.DocumentCue?.GetTimeline();
                    if (timelineItem is null)
                        continue;

                    // The published flag is true only for the Playing state. Every other state is
                    // reported as not playing.
                    var status = await _timelineService.GetStatusAsync(timeline.Handle);
                    // Update the visibility status for the other playbacks
                    _applicationEventPublisher.Publish(new TimelineStateChanged(timelineItem, status.State == ProPresenterCore.ProCore.Interop.TimedPlaybackState.Playing, status.Time));
                }
            }
        }

        if (didRecord)
            _timelineAnalyticsEvents.RecordCue();
    }

    /// <summary>
    /// Converts the clear type to an action and adds it to each recording timeline at that
    /// timeline's own current time. Returns true if the action was an ITimelineItem for at least
    /// one recording timeline.
    /// </summary>
    private async Task<bool> RecordClearType(ClearTypeTriggeredMessage clearTypeTriggeredMessage)
    {
        var didRecord = false;

        // Find any playing recordings
        foreach (var activeTimeline in _activeTimelines.Where(t => t.IsRecording).ToArray())
        {
            // Get the time of the current timeline; one that follows timecode takes its position
            // from the timecode service, as cues do.
            var status = activeTimeline.Timeline?.IsTimecodeEnabled is true && _timecodeService.CanFollow(activeTimeline.DocumentCue)
                ? _timecodeService.CurrentTimecodePlaybackStatus
                : await _timelineService.GetStatusAsync(activeTimeline.Handle);
            // A missing status or time becomes zero seconds; a status time of 12.5 places the item
            // at 12.5 seconds.
            var time = TimeSlice.FromSeconds(status?.Time ?? 0);

            // Create the action
            var action = clearTypeTriggeredMessage.TriggeredClearType.ToAction();

            // Add the action to the timeline
            if (action is ITimelineItem timelineItem)
            {
                activeTimeline.Timeline?.AddItem(timelineItem, time, action.Name);
                didRecord = true;
            }
        }

        return didRecord;
    }

    /// <summary>
    /// Records the triggered cue into recording timelines, then handles slide switching. If the cue
    /// is a slide from an arranged cue that no active timeline's active arrangement contains, every
    /// timeline is paused and the method returns false. In that case the analytics event is skipped
    /// even if something was recorded.
    /// </summary>
    private async Task<bool> RecordCue(CueTriggeredMessage cueTriggeredMessage)
    {
        var didRecord = false;

        // Null for cue types with no timeline form, including arranged slide cues, which are
        // handled through slideCue instead.
        ITimelineItem? itemToAdd = TriggerableToTimelineItem(cueTriggeredMessage);
        // Set only when the triggered cue is an ArrangedCue, in which case the underlying slide
        // cue is recorded rather than a converted action.
        var slideCue = (cueTriggeredMessage.TriggeredCue as ArrangedCue)?.Source;

        // Find any playing recordings
        foreach (var activeTimeline in _activeTimelines.Where(t => t.IsRecording).ToArray())
        {
            // Get the time of the current timeline
            TimedPlaybackStatus? status = null;

            // A timecode-enabled timeline takes its position from the timecode service, but only
            // when that service can follow this cue. Otherwise the native session status is used.
            if (activeTimeline.Timeline?.IsTimecodeEnabled is true
                && _timecodeService.CanFollow(activeTimeline.DocumentCue))
            {
                status = _timecodeService.CurrentTimecodePlaybackStatus;
            }
            else
            {
                status = await _timelineService.GetStatusAsync(activeTimeline.Handle);
            }

            var time = TimeSlice.FromSeconds(status?.Time ?? 0);

            if (slideCue is not null)
            {
                // Searches every group of the playback presentation's default arrangement. Any
                // null along the chain yields null, which the check below treats as not contained.
                var isSlideCueInPlayback = activeTimeline.DocumentCue?.DocumentAction?.Presentation?.DefaultArrangement
                    .SelectMany(g => g.Cues).Contains(slideCue);

                // Only record the slide if it belongs to the playback presentation
                if (isSlideCueInPlayback is not true)
                    continue;

                // Add the source of the ArrangedCue to the timeline
                activeTimeline.Timeline?.AddItem(slideCue, time, slideCue.SlideAction?.Label?.Text ?? string.Empty);
                // The slide's label text is the item name, or an empty string when the slide has
                // no label.
                didRecord = true;
            }
            else if (itemToAdd is not null)
            {
                // Add the item to the timeline
                activeTimeline.Timeline?.AddItem(itemToAdd, time, itemToAdd.Name);
                didRecord = true;
            }
        }

        // Stop any active timeline for a slide in a different presentation
        if (cueTriggeredMessage.TriggeredCue is ArrangedCue { Source.SlideAction.ActionType: ActionType.Slide } arrangedCue)
        {
            // The owning timeline is matched by the active arrangement, not the default one used
            // above for recording.
            var presentationTimeline = _activeTimelines.Find(t => t.DocumentCue?.DocumentAction?.ActiveArrangement?.ArrangedCues.Contains(arrangedCue) is true);
            if (presentationTimeline is null)
            {
                // Each pause is started without being awaited, so this loop does not wait for the
                // native calls.
                foreach (var timeline in _activeTimelines)
                    Pause(timeline.DocumentCue);

                return false;
            }

            // Only timelines on the same output destination as the slide's presentation are
            // paused; timelines on other destinations keep playing.
            foreach (var other in _activeTimelines.Except(presentationTimeline)
                         .Where(t => t.Destination == presentationTimeline.Destination))
            {
                Pause(other.DocumentCue);
            }
        }

        return didRecord;
    }

    /// <summary>
    /// Registers the Timeline for the <paramref name="cue"/> in <see cref="_activeTimelines"/>.
    /// </summary>
    /// <param name="cue">The cue for the Timeline.</param>
    public async Task<bool> TryRegisterTimelineAsync(IDocumentCue cue)
    {
        // The new session is appended without checking for an existing entry for the same cue. A
        // failed session creation adds nothing and returns false.
        var activeTimeline = await CreateAsync(cue);
        if (activeTimeline is null)
            return false;

        _activeTimelines.Add(activeTimeline);
        return true;
    }

    /// <inheritdoc cref="ITimelineManager.GetCurrentStatusAsync"/>
    public async Task<TimedPlaybackStatus?> GetCurrentStatusAsync(IDocumentCue document)
    {
        // Returns null when the cue has no session, without calling the native service.
        return TryFindActiveTimeline(document, out var activeTimeline)
            ? await _timelineService.GetStatusAsync(activeTimeline.Handle)
            : null;
    }

    /// <inheritdoc cref="ITimelineManager.Play"/>
    public void Play(IDocumentCue documentCue, TimeSlice? initialTime = null)
    {
        if (documentCue is null)
            return;

        // A null cue is ignored. Otherwise playback starts without being awaited, and errors
        // surface only inside the async path.
        PlayAsync(documentCue, initialTime).ExecuteAsync();
    }

    /// <inheritdoc cref="ITimelineManager.Pause"/>
    public void Pause(IDocumentCue documentCue) => PauseAsync(documentCue).ExecuteAsync();

    /// <inheritdoc cref="ITimelineManager.Reset"/>
    public void Reset(IDocumentCue documentCue) => ResetAsync(documentCue).ExecuteAsync();

    /// <inheritdoc cref="ITimelineManager.JumpToTime(TimeSlice,IDocumentCue)"/>
    public void JumpToTime(TimeSlice time, IDocumentCue documentCue) => JumpToTimeAsync(time, documentCue).ExecuteAsync();

    /// <inheritdoc cref="ITimelineManager.StartScrub(TimeSlice,IDocumentCue)"/>
    public void StartScrub(TimeSlice time, IDocumentCue documentCue) => StartScrubAsync(time, documentCue).ExecuteAsync();

    /// <inheritdoc cref="ITimelineManager.EndScrub(TimeSlice,IDocumentCue)"/>
    public void EndScrub(TimeSlice time, IDocumentCue documentCue) => EndScrubAsync(time, documentCue).ExecuteAsync();

    /// <inheritdoc cref="ITimelineManager.StartRecording"/>
    public void StartRecording(IDocumentCue documentCue) => StartRecordingAsync(documentCue).ExecuteAsync();

    /// <inheritdoc cref="ITimelineManager.StopRecording"/>
    public void StopRecording(IDocumentCue documentCue) => StopRecordingAsync(documentCue).ExecuteAsync();

    /// <inheritdoc cref="ITimelineManager.StopTheActiveRecordingAsync"/>
    public async Task StopTheActiveRecordingAsync(IDocumentCue? except)
    {
        // Turns recording off for every timeline whose cue is not the excepted one, whether or not
        // it was recording; a null except turns off all of them. The native call comes before the
        // flag update, so a failed call leaves the flag set.
        foreach (var timeline in _activeTimelines.Where(a => a.DocumentCue != except).ToArray())
        {
            await _timelineService.RecordAsync(timeline.Handle, false);
            timeline.IsRecording = false;
        }
    }

    /// <inheritdoc cref="ITimelineManager.GetInfo"/>
    public (bool isPlaying, bool isRecording, TimeSlice time) GetInfo(IDocumentCue cue)
    {
        if (TryFindActiveTimeline(cue, out var activeTimeline))
        {
            // Blocks the caller until the native status arrives. Task.Run moves the call to the
            // thread pool, so its continuations do not need the blocked calling thread.
            var playbackStatus = Task.Run(() => _timelineService.GetStatusAsync(activeTimeline.Handle)).Result;
            var isPlaying = playbackStatus.State == ProPresenterCore.ProCore.Interop.TimedPlaybackState.Playing;
            var time = TimeSlice.FromSeconds(playbackStatus.Time);
            return (isPlaying, activeTimeline.IsRecording, time);
        }

        // A cue with no session reports not playing, not recording, at zero.
        return (false, false, TimeSlice.Zero);
    }

    /// <inheritdoc cref="ITimelineManager.FindTimelineCues"/>
    public IReadOnlyList<IDocumentCue> FindTimelineCues(Guid presentationId)
    {
        // Null cues are filtered out by OfType, and cues without a document action never match the
        // presentation id.
        return _activeTimelines.Select(t => t.DocumentCue).OfType<IDocumentCue>()
            .Where(cue => cue.DocumentAction?.Descriptor.ID == presentationId).ToArray();
    }

    /// <summary>
    /// Matching uses == on an interface type, which is reference equality, so only the same cue
    /// instance is found.
    /// </summary>
    private bool TryFindActiveTimeline(IDocumentCue cue, [NotNullWhen(true)] out ActiveTimeline? activeTimeline)
    {
        activeTimeline = _activeTimelines.Find(t => t.DocumentCue == cue);
        return activeTimeline is not null;
    }

    /// <summary>
    /// Maps each supported triggered cue type to a timeline item. Any other type, and any
    /// conversion that does not produce an ITimelineItem, yields null.
    /// </summary>
    private ITimelineItem? TriggerableToTimelineItem(CueTriggeredMessage cueTriggeredMessage)
    {
        ITimelineItem? itemToAdd = null;

        switch (cueTriggeredMessage.TriggeredCue)
        {
            case MediaCue mediaCue:
                // The media action is cloned, and the clone's properties are adjusted for timeline
                // use by UpdatePropertiesForTimeline.
                itemToAdd = mediaCue.MediaAction?.Clone() as ITimelineItem;
                if (itemToAdd is MediaAction mediaAction)
                    mediaAction.UpdatePropertiesForTimeline();
                break;
            case IPropCue propCue:
                // The prop trigger from the message is passed along so the resulting action
                // reflects how the prop was triggered.
                itemToAdd = propCue.ToAction(cueTriggeredMessage.PropTrigger) as ITimelineItem;
                break;
            case ProPresenterMacro proPresenterMacro:
                itemToAdd = proPresenterMacro.ToAction() as ITimelineItem;
                break;
            case TimerData data:
                // Timer cues are stored by ID only.
                itemToAdd = new TimerAction(data.ID);
                break;
            case ClearGroup clearGroup:
                itemToAdd = clearGroup.ToAction() as ITimelineItem;
                break;
            case StageScreenLayoutMap stageScreenLayoutMap:
                itemToAdd = stageScreenLayoutMap.ToAction() as ITimelineItem;
                break;
            case Message message:
                itemToAdd = message.ToAction() as ITimelineItem;
                break;
            case AudienceLook audienceLook:
                // Audience looks are converted against the looks in the current output
                // configuration.
                itemToAdd = audienceLook.ToAction(_outputConfiguration.AudienceLooks) as ITimelineItem;
                break;
        }

        return itemToAdd;
    }

    private void OnStop(OutputDestination destination)
    {
        // The list is snapshotted first because each Pause runs asynchronously and may interleave
        // with changes to the list.
        foreach (var item in _activeTimelines.ToArray().Where(t => t.Destination == destination))
            Pause(item.DocumentCue);
    }

    /// <summary>
    /// Opens a native session for the cue and wraps it, returning null if the service hands back
    /// TriggerHandle.Invalid. The handlers subscribed here push later item, duration and loop
    /// changes of the cue's timeline to that session.
    /// </summary>
    private async Task<ActiveTimeline?> CreateAsync(IDocumentCue documentCue)
    {
        var handle = await _timelineService.CreateSessionAsync(documentCue);
        if (handle == TriggerHandle.Invalid)
            return null;

        var activeTimeline = new ActiveTimeline(handle, documentCue, _debouncerFactory);
        activeTimeline.TimelineItemsUpdated += ActiveTimeline_TimelineUpdated;
        activeTimeline.TimelineDurationUpdated += ActiveTimeline_TimelineDurationUpdated;
        activeTimeline.TimelineLoopUpdated += ActiveTimeline_TimelineLoopUpdated;
        return activeTimeline;
    }

    /// <summary>
    /// Sends the cue's current timeline items to its native session, if the cue still has one.
    /// </summary>
    private void ActiveTimeline_TimelineUpdated(IDocumentCue documentCue)
    {
        if (TryFindActiveTimeline(documentCue, out var activeTimeline))
            _timelineService.UpdateItemsAsync(documentCue, activeTimeline.Handle).ExecuteAsync();
    }

    /// <summary>
    /// Sends the cue's timeline duration to its native session, if the cue still has one.
    /// </summary>
    private void ActiveTimeline_TimelineDurationUpdated(IDocumentCue documentCue)
    {
        if (TryFindActiveTimeline(documentCue, out var activeTimeline))
            _timelineService.SetDurationAsync(documentCue, activeTimeline.Handle).ExecuteAsync();
    }

    private void ActiveTimeline_TimelineLoopUpdated(IDocumentCue documentCue)
    {
        if (TryFindActiveTimeline(documentCue, out var activeTimeline))
        {
            // A cue without a timeline is sent a loop setting of false.
            var timeline = documentCue?.GetTimeline();
            _timelineService.SetToLoopAsync(activeTimeline.Handle, timeline?.IsSetToLoop ?? false).ExecuteAsync();
        }
    }

    #region Action Proxies

    /// <summary>
    /// Notifies the subscribers about the status updates.
    /// </summary>
    /// <returns><see cref="Task"/></returns>
    private async Task OnStatusChangedAsync(IDocumentCue? document)
    {
        // Raises StatusUpdated with the raw status, then publishes the play state and position in
        // seconds. For example, a Playing status at time 3.0 is published as playing at 3 seconds.
        // Nothing is raised for a cue without a session.
        if (TryFindActiveTimeline(document, out var activeTimeline))
        {
            var status = await _timelineService.GetStatusAsync(activeTimeline.Handle);
            var isPlaying = status.State == ProPresenterCore.ProCore.Interop.TimedPlaybackState.Playing;
            var time = TimeSlice.FromSeconds(status.Time);
            StatusUpdated?.Invoke(new TimelineStatus(document, status, activeTimeline.IsRecording));

            if (document?.GetTimeline() is { } timeline)
                _applicationEventPublisher.Publish(new TimelineStateChanged(timeline, isPlaying, time.TotalSeconds));
        }
    }

    private async Task PlayAsync(IDocumentCue docCue, TimeSlice? time)
    {
        // Recording is turned off on every other timeline before playback starts, so only this cue
        // can still be recording.
        await StopTheActiveRecordingAsync(docCue);

        // Find the active timeline for the document cue; if it doesn't exist, create it
        if (!TryFindActiveTimeline(docCue, out var activeTimeline))
        {
            activeTimeline = await CreateAsync(docCue);
            if (activeTimeline is null)
                return;

            _activeTimelines.Add(activeTimeline);
        }

        // The jump happens before PlayAsync so playback begins at the requested time rather than
        // at the session's previous position.
        if (time.HasValue)
            await _timelineService.JumpToTimeAsync(activeTimeline.Handle ,time.Value);

        await _timelineService.PlayAsync(activeTimeline.Handle);
        _timelineAnalyticsEvents.Action(TimelineActionType.Play);

        // Refreshes status for every timeline sharing this one's output destination, not only the
        // one that started, and waits for all of them.
        await Task.WhenAll(_activeTimelines.Where(t => t.Destination == activeTimeline.Destination)
            .Select(t => OnStatusChangedAsync(t.DocumentCue)));
    }

    private async Task PauseAsync(IDocumentCue docCue)
    {
        if (TryFindActiveTimeline(docCue, out var activeTimeline))
        {
            // Pause is logged to analytics as the Stop action type.
            await _timelineService.PauseAsync(activeTimeline.Handle);
            _timelineAnalyticsEvents.Action(TimelineActionType.Stop);
        }
        else
        {
            // A cue without a session is ignored, with no analytics and no status event.
            return;
        }

        await OnStatusChangedAsync(docCue);
    }

    private async Task ResetAsync(IDocumentCue docCue)
    {
        if (TryFindActiveTimeline(docCue, out var activeTimeline))
        {
            // Listeners are notified before the Reset analytics event is logged.
            await _timelineService.ResetAsync(activeTimeline.Handle);
            await OnStatusChangedAsync(docCue);
            _timelineAnalyticsEvents.Action(TimelineActionType.Reset);
        }
    }

    private async Task JumpToTimeAsync(TimeSlice timeSlice, IDocumentCue docCue)
    {
        // Jumping requires an existing session; unlike Play, it never creates one.
        if (TryFindActiveTimeline(docCue, out var activeTimeline))
        {
            await _timelineService.JumpToTimeAsync(activeTimeline.Handle, timeSlice);
            await OnStatusChangedAsync(docCue);
        }
    }

    private async Task StartScrubAsync(TimeSlice timeSlice, IDocumentCue docCue)
    {
        // Scrubbing starts only on an existing session, and listeners get the status at the scrub
        // start.
        if (TryFindActiveTimeline(docCue, out var activeTimeline))
        {
            await _timelineService.StartScrubAsync(activeTimeline.Handle, timeSlice);
            await OnStatusChangedAsync(docCue);
        }
    }

    private async Task EndScrubAsync(TimeSlice timeSlice, IDocumentCue docCue)
    {
        // Ends the scrub at the given time on an existing session and publishes the resulting
        // status.
        if (TryFindActiveTimeline(docCue, out var activeTimeline))
        {
            await _timelineService.EndScrubAsync(activeTimeline.Handle, timeSlice);
            await OnStatusChangedAsync(docCue);
        }
    }

    private async Task StartRecordingAsync(IDocumentCue docCue)
    {
        // Find the active timeline for the document cue; if it doesn't exist, create it
        if (!TryFindActiveTimeline(docCue, out var activeTimeline))
        {
            // A session is created on demand, as in PlayAsync. If creation fails, no recording
            // starts and no other recording is stopped.
            activeTimeline = await CreateAsync(docCue);
            if (activeTimeline is null)
                return;

            _activeTimelines.Add(activeTimeline);
        }

        // Other timelines stop recording only after this cue's session exists, so recording into
        // one timeline replaces any earlier recording.
        await StopTheActiveRecordingAsync(docCue);

        await _timelineService.RecordAsync(activeTimeline.Handle, true);
        // The flag is set after the native call. From then on, RecordCue and RecordClearType add
        // triggered items to this timeline.
        activeTimeline.IsRecording = true;
    }

    private async Task StopRecordingAsync(IDocumentCue docCue)
    {
        // A cue without a session is ignored.
        if (!TryFindActiveTimeline(docCue, out var activeTimeline))
            return;

        await _timelineService.RecordAsync(activeTimeline.Handle, false);
        activeTimeline.IsRecording = false;
    }

    #endregion
}
