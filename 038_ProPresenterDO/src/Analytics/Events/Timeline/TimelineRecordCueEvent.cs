namespace ProPresenter.DO.Analytics.Events.Timeline
{
    /// <summary>
    /// This event tracks when the user performs a record cue on a timeline
    /// </summary>
    public class TimelineRecordCueEvent : IAnalyticEvent
    {
        /// <summary>
        /// Publishes an event once a timeline record action occurs.
        /// </summary>
        public static void Publish()
        {
            // Carries no data, so every record cue counts the same regardless of timeline or cue.
            EventPublisher.Publish(new TimelineRecordCueEvent());
        }

        public Google.Protobuf.IMessage Serialize() => ProtoTimelineRecordCueEventExtensions.Serialize(this);
    }
}
