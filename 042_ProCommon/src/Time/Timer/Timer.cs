/*
 * Runs a callback after a fixed interval, once or repeatedly, on a System.Threading.Timer. Start
 * and Stop change the timer under a lock and bump a generation counter. Tick reads the running
 * flag and generation under that lock, then calls the callback directly or through the scheduler.
 */
using System.Reactive.Concurrency;

namespace Pro.Common.Time.Timer;

/// <summary>
/// A timer over <see cref="System.Threading.Timer"/>. Each tick's callback runs through the
/// given scheduler, or on the timer's thread when there is none.
/// </summary>
public sealed class Timer : IPeriodicTimer, IOneShotTimer
{
    private readonly TimeSpan _interval;
    private readonly bool _periodic;
    private readonly Action _callback;
    private readonly IScheduler? _scheduler;
    private readonly System.Threading.Timer _timer;
    private readonly object _lock = new();
    /// <summary>
    /// Changed by every Start and Stop, so a scheduled tick can tell that a restart or stop came
    /// after it fired.
    /// </summary>
    private int _generation;

    public Timer(TimeSlice interval, bool periodic, Action callback, IScheduler? scheduler = null)
    {
        _interval = (TimeSpan)interval;
        _periodic = periodic;
        _callback = callback;
        _scheduler = scheduler;
        // Built without a due time, so no tick fires until Start.
        _timer = new System.Threading.Timer(Tick);
    }

    private bool _running;

    public bool IsRunning() => _running;

    public void Start()
    {
        lock (_lock)
        {
            _running = true;
            _generation++;
            // Starting while running restarts the countdown from a full interval; an infinite
            // period makes a one-shot timer fire once.
            _timer.Change(_interval, _periodic ? _interval : Timeout.InfiniteTimeSpan);
        }
    }

    public void Stop()
    {
        lock (_lock)
        {
            _running = false;
            _generation++;
            _timer.Change(Timeout.Infinite, Timeout.Infinite);
        }
    }

    public void Dispose()
    {
        Stop();
        _timer.Dispose();
    }

    private void Tick(object? state)
    {
        int generation;
        lock (_lock)
        {
            if (!_running)
            {
                return;
            }

            if (!_periodic)
            {
                // IsRunning turns false as soon as a one-shot tick fires.
                _running = false;
            }

            generation = _generation;
        }

        if (_scheduler is null)
        {
            _callback();
            return;
        }

        // A tick that reaches the scheduler after Stop or a restart is dropped.
        _scheduler.Schedule(() =>
        {
            if (generation == _generation)
            {
                _callback();
            }
        });
    }
}
