namespace ProPresenter.DO.Analytics.Events.Timeline
{
    /// <summary>
    /// This event tracks when the user performs an action on a timeline
    /// </summary>
    public class TimelineActionEvent : IAnalyticEvent
    {
        /// <summary>
        /// Publishes an event once a timeline action occurs.
        /// </summary>
        /// <param name="type">The action taken on the timeline</param>
        public static void Publish(TimelineActionType type)
        {
            // One event instance per call; each play, stop or reset is published separately and
            // nothing is batched or deduplicated here.
            EventPublisher.Publish(new TimelineActionEvent(type));
        }

        public Google.Protobuf.IMessage Serialize() => ProtoTimelineActionEventExtentions.Serialize(this);

        public TimelineActionEvent(TimelineActionType type)
        {
            // Type is fixed at construction and has no setter, so a published event cannot be
            // altered afterwards.
            Type = type;
        }

        /// <summary>
        /// The action performed on the timeline
        /// </summary>
        public TimelineActionType Type { get; }
    }
}
