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
    private int _generation;

    public Timer(TimeSlice interval, bool periodic, Action callback, IScheduler? scheduler = null)
    {
        _interval = (TimeSpan)interval;
        _periodic = periodic;
        _callback = callback;
        _scheduler = scheduler;
        _timer = new System.Threading.Timer(Tick);
    }

    public bool IsRunning { get; private set; }

    public void Start()
    {
        lock (_lock)
        {
            IsRunning = true;
            _generation++;
            _timer.Change(_interval, _periodic ? _interval : Timeout.InfiniteTimeSpan);
        }
    }

    public void Stop()
    {
        lock (_lock)
        {
            IsRunning = false;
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
            if (!IsRunning)
            {
                return;
            }

            if (!_periodic)
            {
                IsRunning = false;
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
