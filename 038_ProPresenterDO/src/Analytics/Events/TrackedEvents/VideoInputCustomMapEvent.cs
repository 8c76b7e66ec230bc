/*
 * Records whether the video input uses a custom map as an analytics event. Publish wraps the flag
 * in a record and sends it, and Serialize later copies it into a VideoInputCustomMap message.
 */
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics.TrackedEvents;
using Google.Protobuf;

namespace ProPresenter.DO.Analytics.Events.TrackedEvents
{
    public record VideoInputCustomMapEvent(bool IsCustomMap) : IAnalyticEvent
    {
        public static void Publish(bool IsCustomMap)
        {
            EventPublisher.Publish(new VideoInputCustomMapEvent(IsCustomMap));
        }

        public IMessage Serialize() => ProtoEventExtensions.Build(
            e => e.VideoInputCustomMap = new VideoInputCustomMap
            {
                Value = IsCustomMap
            }
        );

    }
}
