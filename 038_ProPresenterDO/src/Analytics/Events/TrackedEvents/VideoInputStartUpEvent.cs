/*
 * Reports how many video inputs exist at start-up as an analytics event. Publish builds the record
 * and hands it to EventPublisher, and Serialize copies the count into a VideoInputStartUp message.
 */
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics.TrackedEvents;
using Google.Protobuf;

namespace ProPresenter.DO.Analytics.Events.TrackedEvents
{
    public record VideoInputStartUpEvent(uint InputCount) : IAnalyticEvent
    {
        public static void Publish(uint inputCount)
        {
            EventPublisher.Publish(new VideoInputStartUpEvent(inputCount));
        }

        public IMessage Serialize() => ProtoEventExtensions.Build(
            e => e.VideoInputStartUp = new VideoInputStartUp
            {
                InputCount = InputCount
            }
        );

    }
}
