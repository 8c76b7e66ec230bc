using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using ProPresenter.BO.RenderingEngine.Entities;

namespace ProPresenter.BO.Plugin.Scheduler
{
    /// <summary>
    /// The one schedule manager. The scheduler views tell it whenever a playlist event is added,
    /// removed or changed, and it passes that on to whoever keeps the schedule. It keeps the
    /// scheduled playlist events and fires each at its next occurrence.
    /// </summary>
    public class RVScheduleManager
    {
        private static readonly RVScheduleManager _instance = new RVScheduleManager();

        private readonly object _lock = new object();
        private readonly Timer _timer;
        private List<RVPlaylistEvent> _events = new List<RVPlaylistEvent>();

        private RVScheduleManager()
        {
            _timer = new Timer(OnTimer);
        }

        public static RVScheduleManager GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Raised after any playlist event was added, removed or changed.
        /// </summary>
        public event EventHandler EventsModified;

        /// <summary>
        /// Raised, on a timer thread, when a scheduled playlist event reaches its occurrence.
        /// </summary>
        public event FireScheduleEventHandler FireScheduleEvent;

        /// <summary>
        /// The playlist events to fire; replaces the ones kept before.
        /// </summary>
        public void Schedule(IEnumerable<RVPlaylistEvent> events)
        {
            lock (_lock)
            {
                _events = events == null ? new List<RVPlaylistEvent>() : events.ToList();
            }
            ScheduleNext();
        }

        public void NotifyEventModified()
        {
            ScheduleNext();
            EventsModified?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Sets the timer to the soonest next occurrence of the kept events; stops it when none
        /// has one.
        /// </summary>
        private void ScheduleNext()
        {
            lock (_lock)
            {
                DateTime? next = null;
                foreach (RVPlaylistEvent playlistEvent in _events)
                {
                    playlistEvent.CalculateOccurrences();
                    if (playlistEvent.NextOccurrence.HasValue && (!next.HasValue || playlistEvent.NextOccurrence.Value < next.Value))
                    {
                        next = playlistEvent.NextOccurrence;
                    }
                }
                if (next.HasValue)
                {
                    TimeSpan due = next.Value - DateTime.Now;
                    _timer.Change(due < TimeSpan.Zero ? TimeSpan.Zero : due, Timeout.InfiniteTimeSpan);
                }
                else
                {
                    _timer.Change(Timeout.Infinite, Timeout.Infinite);
                }
            }
        }

        /// <summary>
        /// Fires every kept event whose next occurrence has come, then waits for the next one.
        /// </summary>
        private void OnTimer(object state)
        {
            List<RVPlaylistEvent> due;
            DateTime now = DateTime.Now;
            lock (_lock)
            {
                due = _events.Where(e => e.NextOccurrence.HasValue && e.NextOccurrence.Value <= now).ToList();
            }
            foreach (RVPlaylistEvent playlistEvent in due)
            {
                FireScheduleEvent?.Invoke(playlistEvent);
            }
            ScheduleNext();
        }
    }
}
