/*
 * Tests the shared schedule manager. An event due in 300 ms fires once through FireScheduleEvent,
 * and one an hour away does not fire during the test. The handler runs on another thread, so it
 * records under a lock and signals an event. The finally block unsubscribes and calls
 * Schedule(null), so the singleton's schedule and handler do not reach other tests.
 */
using ProPresenter.BO.Plugin.Scheduler;
using ProPresenter.BO.RenderingEngine.Entities;

namespace ProPresenter.BO.Plugin.Tests;

public class RVScheduleManagerTests
{
    [Fact]
    public void A_scheduled_playlist_event_fires_at_its_next_occurrence()
    {
        var due = new RVPlaylistEvent { Name = "Sunday service", Date = DateTime.Now.AddMilliseconds(300) };
        var fired = new List<RVPlaylistEvent>();
        using var firedOnce = new ManualResetEventSlim();
        FireScheduleEventHandler handler = e => { lock (fired) { fired.Add(e); } firedOnce.Set(); };
        var manager = RVScheduleManager.GetInstance();
        manager.FireScheduleEvent += handler;
        try
        {
            manager.Schedule(new[] { due, new RVPlaylistEvent { Date = DateTime.Now.AddHours(1) } });

            Assert.True(firedOnce.Wait(TimeSpan.FromSeconds(5)));
            // The extra wait lets a duplicate or wrong event arrive before the test checks that
            // exactly one fired.
            Thread.Sleep(300);
            lock (fired) { Assert.Equal(new[] { due }, fired); }
            // After firing, this one-off event has no next occurrence.
            Assert.Null(due.NextOccurrence);
        }
        finally
        {
            manager.FireScheduleEvent -= handler;
            manager.Schedule(null);
        }
    }
}
