/*
 * Carries a single unsigned input count. Publish wraps the count in this record for
 * EventPublisher. Serialize places the count in the AudioInputAutoOnStartup field of the message
 * that ProtoEventExtensions.Build returns.
 */
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;

namespace ProPresenter.DO.Analytics.Events.TrackedEvents;

public record AudioInputAutoOnStartupEvent(uint InputCount) : IAnalyticEvent
{
    public static void Publish(uint inputCount)
    {
        EventPublisher.Publish(new AudioInputAutoOnStartupEvent(inputCount));
    }

    public Google.Protobuf.IMessage Serialize()
    {
        return ProtoEventExtensions.Build(e =>
        {
            e.AudioInputAutoOnStartup = new Pro.SerializationInterop.RVProtoData.Analytics.TrackedEvents.AudioInputAutoOnStartup
            {
                InputCount = InputCount,
            };
        });
    }
}
