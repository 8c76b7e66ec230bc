/*
 * Checks TimerFactory timers: a periodic timer that ticks until Stop, and a dispatched one-shot
 * timer whose callback runs once through the UI scheduler. CountingScheduler counts each Schedule
 * call that reaches it. It then hands the work to ImmediateScheduler, which runs it on the calling
 * thread.
 */
using System.Reactive.Concurrency;
using Pro.Common.Dispatcher;
using Pro.Common.Time;
using Pro.Common.Time.Timer;

namespace Pro.Common.Tests;

public class TimerTests
{
    private sealed class CountingScheduler : IUiScheduler
    {
        public int Scheduled;

        /// <summary>
        /// A new Forwarding is returned on each access, and all of them increment the same owner's
        /// counter.
        /// </summary>
        public IScheduler Scheduler => new Forwarding(this);

        private sealed class Forwarding(CountingScheduler owner) : LocalScheduler
        {
            public override IDisposable Schedule<TState>(TState state, TimeSpan dueTime, Func<IScheduler, TState, IDisposable> action)
            {
                Interlocked.Increment(ref owner.Scheduled);
                // The action runs on the calling thread, after dueTime when one is given, so no UI
                // loop is needed.
                return ImmediateScheduler.Instance.Schedule(state, dueTime, action);
            }
        }
    }

    [Fact]
    public void PeriodicTimerFiresUntilStopped()
    {
        var factory = new TimerFactory(new CountingScheduler());
        int ticks = 0;
        using var fired = new SemaphoreSlim(0);
        using var timer = factory.CreatePeriodic(TimeSlice.FromMilliseconds(10), () =>
        {
            Interlocked.Increment(ref ticks);
            fired.Release();
        });

        timer.Start();
        // Two successful waits prove at least two ticks.
        Assert.True(fired.Wait(2000));
        Assert.True(fired.Wait(2000));
        timer.Stop();
        int afterStop = Volatile.Read(ref ticks);
        Thread.Sleep(100);

        Assert.False(timer.IsRunning());
        // A tick already under way when Stop is called may still land, so one extra tick is
        // allowed.
        Assert.InRange(Volatile.Read(ref ticks), afterStop, afterStop + 1);
    }

    [Fact]
    public void DispatchedOneShotFiresOnceThroughTheUiScheduler()
    {
        var uiScheduler = new CountingScheduler();
        using var fired = new ManualResetEventSlim();
        int ticks = 0;
        using var timer = new TimerFactory(uiScheduler).CreateOneShotDispatched(TimeSlice.FromMilliseconds(10), () =>
        {
            Interlocked.Increment(ref ticks);
            fired.Set();
        });

        timer.Start();
        Assert.True(fired.Wait(2000));
        Thread.Sleep(100);

        Assert.Equal(1, ticks);
        // A single Schedule call shows that the one tick passed through the UI scheduler.
        Assert.Equal(1, uiScheduler.Scheduled);
        Assert.False(timer.IsRunning());
    }
}
