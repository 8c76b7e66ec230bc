/*
 * Analytics event with no data: Publish hands a new instance to EventPublisher, and Serialize
 * builds a protobuf event whose lower-right delete field holds an empty message.
 */
using Google.Protobuf;
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

namespace ProPresenter.DO.Analytics;

public record MessagesDeleteEvent : IAnalyticEvent
{
    public static void Publish()
    {
        EventPublisher.Publish(new MessagesDeleteEvent());
    }

    public IMessage Serialize()
    {
        return ProtoEventExtensions.Build(e => { e.UiLowerrightMessagesDelete = new LowerRightMessagesDelete(); });
    }
}
