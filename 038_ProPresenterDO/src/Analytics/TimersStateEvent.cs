namespace ProPresenter.DO.Analytics {
    /// <summary>
    /// Analytics event that carries the current state of the timers.
    /// </summary>
    public class TimersStateEvent : IAnalyticEvent
    {
        public TimerEventState State { get; }

        public TimersStateEvent(TimerEventState state) {
            State = state; 
        }

        /// <summary>
        /// Builds the event and passes it straight to EventPublisher.
        /// </summary>
        public static void Publish(TimerEventState state)
            => EventPublisher.Publish(new TimersStateEvent(state));
    }
}
