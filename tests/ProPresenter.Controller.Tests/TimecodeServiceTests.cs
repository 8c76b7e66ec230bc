/*
 * Builds a TimecodeService over a scripted engine repository, 25 fps timecode settings and a timer
 * factory that records each periodic interval without running callbacks. One test reads the
 * polling interval. The other makes the first session creation fail and checks that a later
 * settings update still creates a session.
 */
using Pro.Common.Delay;
using Pro.Common.Time;
using Pro.Common.Time.Timer;
using TimedPlayback = Pro.SerializationInterop.RVProtoData.TimedPlayback;
using ProPresenter.Controller.Repos;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Timecode;
using ProPresenterCore.ProCore.Interop;
using ProPresenterCore.ProCore.Interop.Triggering.Types;
using TimedPlaybackStatus = ProPresenter.Controller.TimedPlaybackStatus;

namespace ProPresenter.Controller.Tests;

// Timecode: the timed playback session the service keeps with the engine, and the polling of its
// status, for 25 fps settings.
public class TimecodeServiceTests
{
    // The engine hands out the given handles in turn (Invalid when it could not create a session)
    // and destroys only the sessions it created.
    private sealed class EnginePlayback(params TriggerHandle[] handles) : ITimedPlaybackRepository
    {
        /// <summary>
        /// Handles are dequeued in the order given, so creating more sessions than there are
        /// handles makes Dequeue throw InvalidOperationException.
        /// </summary>
        private readonly Queue<TriggerHandle> _handles = new(handles);
        private readonly HashSet<TriggerHandle> _live = [];

        public Task<TriggerHandle> CreateTimedPlaybackSessionAsync(TimedPlayback data)
        {
            var handle = _handles.Dequeue();
            // An Invalid handle is returned but never added to _live, so destroying it answers
            // NotFound.
            if (handle != TriggerHandle.Invalid)
                _live.Add(handle);
            return Task.FromResult(handle);
        }

        public Task<ProResult> DestroyTimedPlaybackSessionAsync(TriggerHandle handle)
            => Task.FromResult(_live.Remove(handle) ? ProResult.Success : ProResult.NotFound);

        public Task UpdateTimedPlaybackSessionAsync(TriggerHandle handle, TimedPlayback.Types.Update update) => Task.CompletedTask;

        public Task<TimedPlaybackStatus> GetTimedPlaybackSessionStatusAsync(TriggerHandle handle)
            => Task.FromResult(new TimedPlaybackStatus(0, TimedPlaybackState.Stopped, 25));
    }

    private sealed class RecordingTimers : ITimerFactory
    {
        public List<TimeSlice> Intervals { get; } = [];

        /// <summary>
        /// Both periodic factories go through the dispatched one, so every periodic timer lands in
        /// Intervals whichever one the service calls.
        /// </summary>
        public IPeriodicTimer CreatePeriodic(TimeSlice interval, Action callback) => CreatePeriodicDispatched(interval, callback);

        public IPeriodicTimer CreatePeriodicDispatched(TimeSlice interval, Action callback)
        {
            Intervals.Add(interval);
            return Answers.Of<IPeriodicTimer>();
        }

        public IOneShotTimer CreateOneShot(TimeSlice delay, Action callback) => Answers.Of<IOneShotTimer>();

        public IOneShotTimer CreateOneShotDispatched(TimeSlice delay, Action callback) => Answers.Of<IOneShotTimer>();
    }

    private readonly RecordingTimers _timers = new();

    /// <summary>
    /// ActiveSettings answers a settings object whose Format is _25Fps, and that format sets the
    /// frame length the polling uses.
    /// </summary>
    private TimecodeService Service(ITimedPlaybackRepository playback) => new(
        playback,
        Answers.Of<ITimecodeSettingsRepository>(("ActiveSettings", Answers.Of<ITimecodeSettings>(("Format", TimecodeFormat._25Fps)))),
        null!, _timers, Answers.Of<IDelayFactory>());

    [Fact]
    public void Status_is_polled_once_a_frame()
    {
        Service(new EnginePlayback()).StartTimecodePolling();

        // At 25 fps a frame lasts 1/25 = 0.04 s, compared here to 6 decimal places; Single also
        // asserts that polling created exactly one periodic timer.
        Assert.Equal(0.04, Assert.Single(_timers.Intervals).TotalSeconds, 6);
    }

    [Fact]
    public async Task Session_the_engine_could_not_create_does_not_stop_a_later_settings_change_from_creating_one()
    {
        var service = Service(new EnginePlayback(TriggerHandle.Invalid, new TriggerHandle(7)));

        // The first create receives Invalid from the engine. The settings update then has to
        // create a new session and receive handle 7 instead of keeping the failed handle.
        await service.CreateTimecodePlaybackSessionAsync([]);
        await service.UpdateTimecodeSettingsAsync(new TimedPlayback());

        Assert.Equal(new TriggerHandle(7), service.ActiveSessionHandle);
    }
}
