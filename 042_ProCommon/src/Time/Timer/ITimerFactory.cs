namespace Pro.Common.Time.Timer;

/// <summary>
/// Makes stopped timers. The Dispatched ones run their callback on the UI thread, the others on
/// a thread-pool thread.
/// </summary>
public interface ITimerFactory
{
    IPeriodicTimer CreatePeriodic(TimeSlice interval, Action callback);

    IPeriodicTimer CreatePeriodicDispatched(TimeSlice interval, Action callback);

    IOneShotTimer CreateOneShot(TimeSlice delay, Action callback);

    IOneShotTimer CreateOneShotDispatched(TimeSlice delay, Action callback);
}
