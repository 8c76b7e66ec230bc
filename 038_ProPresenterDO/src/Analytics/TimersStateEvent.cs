/*
 * Analytics event recording timer state, published through EventPublisher.
 */
namespace ProPresenter.DO.Analytics {
    public class TimersStateEvent : IAnalyticEvent
    {
        public TimerEventState State { get; }

        /// <summary>
        /// Serializes by wrapping State in the Events.Timer type of the same name.
        /// </summary>
        public Google.Protobuf.IMessage Serialize() => new Events.Timer.TimersStateEvent(State).Serialize();

        public TimersStateEvent(TimerEventState state) {
            State = state; 
        }

        public static void Publish(TimerEventState state)
            => EventPublisher.Publish(new TimersStateEvent(state));
    }
}
