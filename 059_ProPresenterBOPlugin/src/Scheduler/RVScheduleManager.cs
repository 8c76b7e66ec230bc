using System;

namespace ProPresenter.BO.Plugin.Scheduler
{
    /// <summary>
    /// The one schedule manager. The scheduler views tell it whenever a playlist event is added,
    /// removed or changed, and it passes that on to whoever keeps the schedule.
    /// </summary>
    public class RVScheduleManager
    {
        private static readonly RVScheduleManager _instance = new RVScheduleManager();

        private RVScheduleManager()
        {
        }

        public static RVScheduleManager GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Raised after any playlist event was added, removed or changed.
        /// </summary>
        public event EventHandler EventsModified;

        public void NotifyEventModified()
        {
            EventsModified?.Invoke(this, EventArgs.Empty);
        }
    }
}
