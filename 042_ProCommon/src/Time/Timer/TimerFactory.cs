/*
 * Hands out timers that all come from one Timer type. The flag passed is true for the periodic
 * creators and false for the one-shot ones. Only the Dispatched creators pass the UI scheduler's
 * Scheduler, and it is read on each call.
 */
using Pro.Common.Dispatcher;

namespace Pro.Common.Time.Timer;

public class TimerFactory : ITimerFactory
{
    private readonly IUiScheduler _uiScheduler;

    public TimerFactory(IUiScheduler uiScheduler) => _uiScheduler = uiScheduler;

    public IPeriodicTimer CreatePeriodic(TimeSlice interval, Action callback) => new Timer(interval, true, callback);

    /// <summary>
    /// Same as CreatePeriodic except that the UI scheduler is passed in.
    /// </summary>
    public IPeriodicTimer CreatePeriodicDispatched(TimeSlice interval, Action callback) =>
        new Timer(interval, true, callback, _uiScheduler.Scheduler);

    public IOneShotTimer CreateOneShot(TimeSlice delay, Action callback) => new Timer(delay, false, callback);

    public IOneShotTimer CreateOneShotDispatched(TimeSlice delay, Action callback) =>
        new Timer(delay, false, callback, _uiScheduler.Scheduler);
}
