/*
 * Analytics event with no data: Publish sends a new instance to EventPublisher, and Serialize
 * builds a protobuf event with its lower-right messages field set to an empty message.
 */
using Pro.DO.Analytics;
using Google.Protobuf;
using Pro.SerializationInterop.RVProtoData.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

namespace ProPresenter.DO.Analytics;

public record MessagesShownEvent : IAnalyticEvent
{
    public static void Publish()
    {
        EventPublisher.Publish(new MessagesShownEvent());
    }

    public IMessage Serialize()
    {
        return ProtoEventExtensions.Build(e =>
        {
            e.UiLowerrightMessages = new LowerRightMessages();
        });
    }
}
