/*
 * Analytics event with no data: Publish passes a new instance to EventPublisher, and Serialize
 * builds a protobuf event whose network group add field holds an empty message.
 */
using Pro.DO.Analytics;
using Google.Protobuf;
using Pro.SerializationInterop.RVProtoData.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

namespace ProPresenter.DO.Analytics;

public record NetworkGroupAddEvent : IAnalyticEvent
{
    public static void Publish()
    {
        EventPublisher.Publish(new NetworkGroupAddEvent());
    }

    public IMessage Serialize()
    {
        return ProtoEventExtensions.Build(e =>
        {
            e.UiNetworkgroupAdd = new NetworkGroupAdd();
        });
    }
}
