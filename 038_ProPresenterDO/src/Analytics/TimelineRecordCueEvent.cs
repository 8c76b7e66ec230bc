/*
 * Analytics event for recording a timeline cue. Publish sends a fresh instance through
 * EventPublisher, and Serialize builds the protobuf message by setting its TimelineRecordCue
 * field.
 */
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.Timeline.Types;

namespace ProPresenter.DO.Analytics
{
    public record TimelineRecordCueEvent : IAnalyticEvent
    {
        public static void Publish()
        {
            EventPublisher.Publish(new TimelineRecordCueEvent());
        }

        public Google.Protobuf.IMessage Serialize()
        {
            return ProtoEventExtensions.Build((e) =>
            {
                // The RecordCue payload is left empty because this event takes no parameters.
                e.TimelineRecordCue = new RecordCue();
            });
        }
    }
}
