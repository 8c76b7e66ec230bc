/*
 * Carries a single unsigned input count. Publish wraps the count in this record and hands it to
 * EventPublisher. Serialize copies the count into the AudioInputAutoOnChange field of the message
 * that ProtoEventExtensions.Build produces.
 */
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;

namespace ProPresenter.DO.Analytics.Events.TrackedEvents;

public record AudioInputAutoOnChangeEvent(uint InputCount) : IAnalyticEvent
{
    public static void Publish(uint inputCount)
    {
        EventPublisher.Publish(new AudioInputAutoOnChangeEvent(inputCount));
    }

    public Google.Protobuf.IMessage Serialize()
    {
        return ProtoEventExtensions.Build(e =>
        {
            e.AudioInputAutoOnChange = new Pro.SerializationInterop.RVProtoData.Analytics.TrackedEvents.AudioInputAutoOnChange
            {
                InputCount = InputCount,
            };
        });
    }
}
