/*
 * Serializes a TimelineRecordCueEvent by setting the Timeline message's RecordCue to a new
 * RecordCue with no fields set. No data from the event goes into it.
 */
namespace ProPresenter.DO.Analytics.Events.Timeline
{
    using Pro.SerializationInterop.RVProtoData.Analytics;
    using static Pro.SerializationInterop.RVProtoData.Analytics.Timeline.Types;

    public static class ProtoTimelineRecordCueEventExtensions
    {
        public static Event Serialize(this TimelineRecordCueEvent @event)
        {
            return ProtoEventExtensions.Build(e =>
            {
                e.Timeline().Trigger(@event);
            });
        }

        public static void Trigger(this Pro.SerializationInterop.RVProtoData.Analytics.Timeline timeline, TimelineRecordCueEvent @event)
        {
            // The event argument is not read here, and any earlier RecordCue is replaced.
            timeline.RecordCue = new RecordCue();
        }
    }
}
