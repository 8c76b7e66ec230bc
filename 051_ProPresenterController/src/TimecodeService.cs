/*
 * Drives one timed playback session through ITimedPlaybackRepository. Timecode items and the
 * active timecode settings are turned into a TimedPlayback proto, and the returned handle is
 * stored. A periodic timer then polls the session's status once per frame interval.
 * ActiveSessionHandle is the shared state every call keys on; polls and monitoring updates capture
 * it before awaiting and drop their result if it has changed by the time they resume. Changes to
 * the device, format, channel or offset settings are queued one after another, and each destroys
 * the session and rebuilds it from the cached items.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Time;
using Pro.Common.Time.Timer;
using Pro.Common.Delay;
using Pro.Common.Background;

using System;

using ProPresenter.DO.Actions;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Timecode;

using Pro.SerializationInterop.RVProtoData;
using Color = System.Windows.Media.Color;
using ProPresenter.Controller.Repos;

using System.ComponentModel;

using ProPresenter.DO;

using ProPresenter.DO.Slide.Links;
using System.Windows.Media;
using Pro.Common.Logging;

using TriggerHandle = ProPresenterCore.ProCore.Interop.Triggering.Types.TriggerHandle;
using TimedPlaybackState = ProPresenterCore.ProCore.Interop.TimedPlaybackState;
using ProResult = ProPresenterCore.ProCore.Interop.ProResult;

namespace ProPresenter.Controller
{
    public class TimecodeService : NotifyPropertyChangedBase, ITimecodeService
    {
        private readonly ITimerFactory _timerFactory;
        private readonly IDelayFactory _delayFactory;

        /// <summary>
        /// Created anew on every StartTimecodePolling, which disposes the previous instance;
        /// StopTimecodePolling only stops it.
        /// </summary>
        private IPeriodicTimer? _pollingTimer;

        private readonly ITimedPlaybackRepository _timedPlaybackRepository;
        private readonly ITimecodeSettingsRepository _timecodeSettingsRepository;

        private readonly IProPresenterResourceService _resources;

        /// <summary>
        /// Null means no session; the create paths map TriggerHandle.Invalid to null, so Invalid is
        /// not stored by them.
        /// </summary>
        private TriggerHandle? _activeSessionHandle = null;

        // Skip overlapping polls rather than stacking up concurrent
        // GetTimedPlaybackSessionStatusAsync calls when an iteration is slow.
        private bool _isPollInFlight = false;

        public TriggerHandle? ActiveSessionHandle
        {
            get => _activeSessionHandle;

            // SetValue is given a callback that sets IsMonitoring to false, tying the monitoring
            // flag to the handle it was enabled on.
            private set => SetValue(
                nameof(ActiveSessionHandle),
                ref _activeSessionHandle,
                value,
                () => { IsMonitoring = false; });
        }

        private TimedPlaybackStatus? _currentStatus;
        public TimedPlaybackStatus? CurrentTimecodePlaybackStatus
        {
            get => _currentStatus;
            private set => SetValue(nameof(CurrentTimecodePlaybackStatus), ref _currentStatus, value);
        }

        // Use the timer's own IsRunning flag so the property also turns
        // false once the timer has been stopped.
        public bool IsPolling => _pollingTimer?.IsRunning() ?? false;

        public bool IsMonitoring { get; private set; }

        // Read through the repository on every use so the current settings
        // are always seen.
        public ITimecodeSettings? ActiveTimecodeSettings => _timecodeSettingsRepository.ActiveSettings;

        // ToFps gives the seconds one frame lasts, not a rate: about 0.0333 s at 30 fps.
        private double SecondsPerFrame => ActiveTimecodeSettings!.Format.ToFps();

        /// <summary>
        /// Last items handed to create or update, copied to an array, or empty when the settings
        /// were inactive at that moment; settings-driven rebuilds resend exactly this.
        /// </summary>
        private IEnumerable<TimecodeItem> _itemsCache = Array.Empty<TimecodeItem>();
        /// <summary>
        /// Tail of the chain of queued settings reconciles; starts completed so the first change
        /// runs at once.
        /// </summary>
        private Task _settingsUpdate = Task.CompletedTask;

        public TimecodeService(
              ITimedPlaybackRepository timedPlaybackRepository,
              ITimecodeSettingsRepository timecodeSettingsRepository,
              IProPresenterResourceService resources,
              ITimerFactory timerFactory,
            IDelayFactory delayFactory)
        {
            _timedPlaybackRepository = timedPlaybackRepository;
            _timecodeSettingsRepository = timecodeSettingsRepository;
            _resources = resources;
            _timerFactory = timerFactory;
            _delayFactory = delayFactory;

            // Subscribes to the settings instance returned at construction; the null-forgiving
            // operator assumes the repository already has one.
            ActiveTimecodeSettings!.PropertyChanged += OnTimecodeSettingsUpdated;
        }

        public async Task PollPlaybackStatusAsync()
        {
            // Skip re-entry while a poll is still mid-flight. Without this
            // guard a slow call could leave multiple polls in flight, each
            // overwriting CurrentTimecodePlaybackStatus whenever they
            // happen to return.
            if (_isPollInFlight)
                return;

            _isPollInFlight = true;

            // Captured before any await so the stale-response and catch checks can compare against
            // the session this poll was issued for.
            TriggerHandle? polledHandle = ActiveSessionHandle;

            try
            {
                // Cancelling this token once either task finishes keeps the five-second delay from
                // lingering after the status has arrived.
                using var timeout = new CancellationTokenSource();

                // Wrap the repository call in a timeout so a dead bridge
                // surfaces as an exception rather than a hung poll.
                var statusTask = _timedPlaybackRepository.GetTimedPlaybackSessionStatusAsync(polledHandle!);
                var completed = await Task.WhenAny(
                    statusTask,
                    _delayFactory.Delay(PollTimeout, timeout.Token));

                timeout.Cancel();

                if (completed != statusTask)
                {
                    throw new TimeoutException(
                        $"Timecode status poll did not return within {PollTimeout.TotalSeconds} seconds.");
                }

                // statusTask is already complete here, so this only unwraps its result or rethrows
                // its fault into the catch below.
                var status = await statusTask;

                // Drop stale responses: the session may have been destroyed
                // and recreated while this poll was awaited.
                if (!Equals(polledHandle, ActiveSessionHandle))
                    return;

                // Assigning only when state, time or framerate differ avoids a property change on
                // every tick when nothing moved. On the first poll the stored status is null, so
                // the state comparison is true and the status is always stored.
                if (status.State != CurrentTimecodePlaybackStatus?.State
                    || status.Time != CurrentTimecodePlaybackStatus.Time
                    || status.Framerate != CurrentTimecodePlaybackStatus.Framerate)
                {
                    CurrentTimecodePlaybackStatus = status;
                }
            }
            catch
            {
                // Always stop polling when the status check fails (throw or
                // timeout) instead of keeping the timer armed against a
                // broken session.
                if (Equals(polledHandle, ActiveSessionHandle))
                {
                    // Reached only for the current session, so a failure from a poll on an older
                    // handle cannot stop the timer of its replacement.
                    StopTimecodePolling();
                    // Keeps the last known time, so the display freezes where playback was, and
                    // reports framerate 0.
                    CurrentTimecodePlaybackStatus = new TimedPlaybackStatus(
                        CurrentTimecodePlaybackStatus?.Time ?? 0,
                        TimedPlaybackState.Error,
                        0.0);
                }

                // Rethrown so the failure reaches whatever observes the tick task, after the
                // session is marked as errored.
                throw;
            }
            finally
            {
                _isPollInFlight = false;
            }
        }

        public void StartTimecodePolling()
        {
            _pollingTimer?.Dispose();
            // The interval is one frame, so at 30 fps the timer ticks about every 0.0333 s. A tick
            // that arrives while a poll is still awaiting is skipped by the in-flight guard. Needs
            // non-null settings, because SecondsPerFrame dereferences them.
            _pollingTimer = _timerFactory.CreatePeriodicDispatched(TimeSlice.FromSeconds(SecondsPerFrame), () => PollPlaybackStatusAsync().ExecuteAsync());
            _pollingTimer.Start();

            // IsPolling is computed from the timer, so raise its change
            // explicitly.
            OnPropertyChanged(nameof(IsPolling));
        }

        public void StopTimecodePolling()
        {
            _pollingTimer?.Stop();

            // See StartTimecodePolling.
            OnPropertyChanged(nameof(IsPolling));
        }

        /// <summary>
        /// Builds and creates a new session but does not destroy an existing one; the settings
        /// reconcile calls DestroyTimecodePlaybackSessionAsync first.
        /// </summary>
        public async Task CreateTimecodePlaybackSessionAsync(IEnumerable<TimecodeItem> items)
        {
            // Both failure paths clear the handle and stop polling before throwing, so no timer
            // keeps polling a session this call abandoned.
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

            // With IsActive false the items are discarded, and an empty sequence is sent. Later
            // rebuilds from the cache also start empty until the items are supplied again.
            _itemsCache = ActiveTimecodeSettings.IsActive ? items.ToArray() : Array.Empty<TimecodeItem>();
            var sentItems = _itemsCache;
            // Looks up the library playlist whose ID matches the settings. The result is null when
            // resources are missing, no playlist matches, or it is not a Playlist of
            // ProPresenterCue.
            var playlist = _resources?.LibraryPlaylists?
                .GetPlaylists<ProPresenterCue>(p => p.ID == ActiveTimecodeSettings.Playlist)?
                .FirstOrDefault() as Playlist<ProPresenterCue>;

            // Channel is shifted down by one and clamped at zero: setting 1 sends 0, setting 3
            // sends 2, and 0 or below sends 0. A null DeviceID is sent as an empty string.
            var proto = new TimedPlayback
            {
                Sequence = ToSequence(_itemsCache, playlist),
                Timing = new TimedPlayback.Types.Timing
                {
                    SmpteTimecode = new TimedPlayback.Types.Timing.Types.SMPTETimecode
                    {
                        DeviceIdentifier = ActiveTimecodeSettings.DeviceID ?? string.Empty,
                        Channel = Math.Max(ActiveTimecodeSettings.Channel - 1, 0),
                        Format = ActiveTimecodeSettings.Format.ToSMPTETimcodeFormat(),
                        Offset = ActiveTimecodeSettings.Offset
                    }
                }
            };

            // While this await is pending, UpdateSessionSequenceItemsAsync can replace _itemsCache
            // but cannot send it, so the new items would be lost without the follow-up check
            // below.
            TriggerHandle? createdHandle = await _timedPlaybackRepository.CreateTimedPlaybackSessionAsync(proto);
            ActiveSessionHandle = createdHandle == TriggerHandle.Invalid ? null : createdHandle;

            if (ActiveSessionHandle != null && ActiveSessionHandle != TriggerHandle.Invalid)
            {
                // Only push a second sequence update when the cached items
                // were replaced after the session proto was built.
                if (!ReferenceEquals(sentItems, _itemsCache))
                    await UpdateSessionSequenceItemsAsync(_itemsCache);

                // Seeds the status before polling starts, so listeners have a value before the
                // first tick.
                CurrentTimecodePlaybackStatus =
                    await _timedPlaybackRepository.GetTimedPlaybackSessionStatusAsync(ActiveSessionHandle);

                OnPropertyChanged(nameof(CurrentTimecodePlaybackStatus));

                StartTimecodePolling();
            }
        }

        /// <summary>
        /// A no-op without a session.
        /// </summary>
        public async Task DestroyTimecodePlaybackSessionAsync()
        {
            if (ActiveSessionHandle == null)
                return;

            var result = await _timedPlaybackRepository.DestroyTimedPlaybackSessionAsync(ActiveSessionHandle);

            // On failure the handle and timer stay as they are and the exception aborts callers,
            // so a settings reconcile or UpdateTimecodeSettingsAsync creates no second session.
            if (result == ProResult.Success)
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
            // The cache is refreshed even without a session, so the next create or settings
            // rebuild uses these items. Missing settings count as inactive.
            _itemsCache = ActiveTimecodeSettings?.IsActive == true ? items.ToArray() : Array.Empty<TimecodeItem>();

            if (ActiveSessionHandle == null)
                return;

            var playlist = _resources?.LibraryPlaylists?
                .GetPlaylists<ProPresenterCue>(p => p.ID == ActiveTimecodeSettings?.Playlist)?
                .FirstOrDefault() as Playlist<ProPresenterCue>;

            var update = new TimedPlayback.Types.Update
            {
                UpdateSequence = ToSequence(_itemsCache, playlist)
            };

            // Sends only the sequence; timing settings are left to the session rebuild.
            await _timedPlaybackRepository.UpdateTimedPlaybackSessionAsync(ActiveSessionHandle, update);
        }

        public async Task TimecodeCaptureStartAsync()
        {
            if (ActiveSessionHandle == null)
                return;

            var update = new TimedPlayback.Types.Update
            {
                MonitorSource = new TimedPlayback.Types.Update.Types.MonitorSource
                {
                    Enable = true
                }
            };

            // Capture the handle before the await so we can verify the
            // session has not rolled over by the time the call resolves;
            // otherwise a stale success could overwrite an already-replaced
            // session's monitoring flag.
            TriggerHandle? capturedHandle = ActiveSessionHandle;
            await _timedPlaybackRepository.UpdateTimedPlaybackSessionAsync(capturedHandle!, update);

            if (Equals(capturedHandle, ActiveSessionHandle))
                IsMonitoring = true;
        }

        /// <summary>
        /// Mirrors TimecodeCaptureStartAsync with Enable false, including the handle check before
        /// clearing the flag.
        /// </summary>
        public async Task TimecodeCaptureStopAsync()
        {
            if (ActiveSessionHandle == null)
                return;

            var update = new TimedPlayback.Types.Update
            {
                MonitorSource = new TimedPlayback.Types.Update.Types.MonitorSource
                {
                    Enable = false
                }
            };

            TriggerHandle? capturedHandle = ActiveSessionHandle;
            await _timedPlaybackRepository.UpdateTimedPlaybackSessionAsync(capturedHandle!, update);

            if (Equals(capturedHandle, ActiveSessionHandle))
                IsMonitoring = false;
        }

        /// <summary>
        /// Replaces the session with a caller-built proto. It leaves _itemsCache untouched and
        /// sends no follow-up sequence update. If the destroy throws, nothing is created.
        /// </summary>
        public async Task UpdateTimecodeSettingsAsync(TimedPlayback proto)
        {
            await DestroyTimecodePlaybackSessionAsync();
            TriggerHandle? createdHandle = await _timedPlaybackRepository.CreateTimedPlaybackSessionAsync(proto);
            ActiveSessionHandle = createdHandle == TriggerHandle.Invalid ? null : createdHandle;

            if (ActiveSessionHandle != null && ActiveSessionHandle != TriggerHandle.Invalid)
            {
                CurrentTimecodePlaybackStatus =
                    await _timedPlaybackRepository.GetTimedPlaybackSessionStatusAsync(ActiveSessionHandle);
                StartTimecodePolling();
            }
        }

        /// <summary>
        /// true sends Play and false sends Pause to the current session; without a session nothing
        /// is sent.
        /// </summary>
        public async Task Engage(bool engage)
        {
            if (ActiveSessionHandle == null)
                return;

            var update = !engage
                ? new TimedPlayback.Types.Update { Pause = new TimedPlayback.Types.Update.Types.Pause() }
                : new TimedPlayback.Types.Update { Play = new TimedPlayback.Types.Update.Types.Play() };

            await _timedPlaybackRepository.UpdateTimedPlaybackSessionAsync(ActiveSessionHandle, update);
        }

        /// <summary>
        /// For a timeline item, takes the first document cue in the playlist whose presentation's
        /// timeline is the item's owner. From that cue it reads the destination, cue ID and
        /// timeline duration. Items without such a cue get the default destination, Guid.Empty IDs
        /// and a zero duration.
        /// </summary>
        private static TimedPlayback.Types.Sequence.Types.SequenceItem? ToSequenceItem(Playlist<ProPresenterCue>? playlist, TimecodeItem item)
        {
            IDocumentCue? doc = null;
            if (item.Item is TimelineItemInfo timelineItem)
            {
                doc = playlist?.OfType<IDocumentCue>()
                    .Where(d => d.DocumentAction != null)
                    .FirstOrDefault(d => d.DocumentAction?.Presentation?.PresentationTimeline == timelineItem.Owner);
            }

            var destination = doc?.DocumentAction?.Destination ?? default;
            var playlistId = playlist?.ID ?? Guid.Empty;
            var cueId = doc?.ID ?? Guid.Empty;
            var duration = doc?.DocumentAction?.Presentation?.PresentationTimeline?.Duration ?? TimeSlice.Zero;

            return item.Item.ToSequenceItem(
                item.Item.TriggerTime,
                duration,
                destination,
                playlistId,
                cueId,
                item.Offset,
                item.SequenceID);
        }

        private static IPresentation? ToPresentation(TimecodeItem item)
        {
            return item.Item.ToSlideCue()?.ParentPresentation;
        }

        private static TimedPlayback.Types.Sequence ToSequence(IEnumerable<TimecodeItem> items, Playlist<ProPresenterCue>? playlist)
        {
            var sequence = new TimedPlayback.Types.Sequence();

            // Sequence items are sorted by trigger time, so the session receives them in playback
            // order whatever order the caller supplied.
            sequence.Sequence_.AddRange(items
                .Select(i => ToSequenceItem(playlist, i))
                .NonNull()
                .OrderBy(item => item.Time));

            // The playlist is serialized when found; otherwise null is assigned.
            sequence.Playlist = playlist?.ProtoSerialize();
            // Carry the presentations of the items along with the sequence.
            sequence.Presentations.AddRange(
                items
                    .Select(ToPresentation)
                    .NonNull()
                    .Distinct()
                    .Select(pres => pres.Serialize()));

            return sequence;
        }

        /// <summary>
        /// Any fault of the awaited update propagates to the caller, since only earlier links of
        /// the chain swallow failures.
        /// </summary>
        public async Task WaitForSettingsUpdateAsync()
        {
            // A newer settings update may be queued while awaiting the
            // current one; loop until the awaited task is still the one
            // stored.
            while (true)
            {
                var pending = _settingsUpdate;
                await pending;

                if (ReferenceEquals(pending, _settingsUpdate))
                    break;
            }
        }

        /// <summary>
        /// Settings-changed dispatcher. Chains each change after the
        /// previously queued update so reconciles run one at a time.
        /// </summary>
        private void OnTimecodeSettingsUpdated(object? sender, PropertyChangedEventArgs e)
        {
            // Replacing the tail before starting it means the next change awaits this one. For
            // example, a Format change followed quickly by an Offset change runs two
            // destroy-and-create pairs in turn, never interleaved.
            _settingsUpdate = UpdateAfterAsync(_settingsUpdate, e);
            _settingsUpdate.ExecuteAsync();
        }

        private async Task UpdateAfterAsync(Task previous, PropertyChangedEventArgs change)
        {
            // A failed earlier reconcile is swallowed here so one bad update does not block every
            // later one.
            try { await previous; } catch { }
            await OnTimecodeSettingsUpdatedAsync(change);
        }

        /// <summary>
        /// Recreates the playback session when the device, format, channel
        /// or offset setting changes.
        /// </summary>
        private async Task OnTimecodeSettingsUpdatedAsync(PropertyChangedEventArgs e)
        {
            // Any other property, such as Playlist or IsActive, falls through with no work. If the
            // destroy throws, the create is skipped.
            switch (e.PropertyName)
            {
                case nameof(ITimecodeSettings.DeviceID):
                case nameof(ITimecodeSettings.Format):
                case nameof(ITimecodeSettings.Channel):
                case nameof(ITimecodeSettings.Offset):
                    await DestroyTimecodePlaybackSessionAsync();
                    await CreateTimecodePlaybackSessionAsync(_itemsCache);
                    break;
            }
        }

        /// <summary>
        /// With no status yet, this returns zero elapsed time, 0 fps and transparent. For example,
        /// a status of Time 12.5, Playing and 29.97 gives 12.5 s elapsed, green and 29.97 fps;
        /// Error and any unlisted state give red.
        /// </summary>
        public TimecodeInformation GetTimecodeInformation()
        {
            var status = CurrentTimecodePlaybackStatus;

            var elapsedTime = TimeSlice.FromSeconds(status?.Time ?? 0);

            var fps = status?.Framerate ?? 0;

            Color statusColor = Colors.Transparent;
            if (status is not null)
            {
                statusColor = status.State switch
                {
                    TimedPlaybackState.Stopped => Colors.Transparent,
                    TimedPlaybackState.Playing => Colors.Green,
                    TimedPlaybackState.Error => Colors.Red,
                    _ => Colors.Red
                };
            }

            return new TimecodeInformation
            {
                ElapsedTime = elapsedTime,
                StatusColor = statusColor,
                Fps = fps
            };
        }

        /// <summary>
        /// A null document or a document outside any playlist cannot follow.
        /// </summary>
        public bool CanFollow(IDocumentCue document)
        {
            // Read through ActiveTimecodeSettings so the playlist match
            // tracks the current settings.
            if (ActiveTimecodeSettings == null || document?.PlaylistParent == null)
                return false;

            return ActiveTimecodeSettings.Playlist == document.PlaylistParent.ID;
        }

        // Upper bound for a single status poll before the bridge is treated
        // as unresponsive.
        private static readonly TimeSpan PollTimeout = TimeSpan.FromSeconds(5);
    }
}
