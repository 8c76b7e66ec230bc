/*
 * Marks a recorded timeline cue. Publish hands a new instance to EventPublisher, and Serialize
 * sets only the TimelineRecordCue field, using an empty RecordCue message.
 */
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.Timeline.Types;

namespace ProPresenter.DO.Analytics
{
    public record TimelineRecordCueEvent : IAnalyticEvent
    {
        public static void Publish() => EventPublisher.Publish(new TimelineRecordCueEvent());

        public Google.Protobuf.IMessage Serialize() 
            => ProtoEventExtensions.Build(e => e.TimelineRecordCue = new RecordCue());
    }
}
