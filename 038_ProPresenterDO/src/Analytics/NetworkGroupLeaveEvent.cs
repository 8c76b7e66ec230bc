/*
 * Analytics event with no data: Publish passes a new instance to EventPublisher, and Serialize
 * builds a protobuf event whose network group leave field holds an empty message.
 */
using Google.Protobuf;
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

namespace ProPresenter.DO.Analytics;

public record NetworkGroupLeaveEvent : IAnalyticEvent
{
    public static void Publish()
    {
        EventPublisher.Publish(new NetworkGroupLeaveEvent());
    }

    public IMessage Serialize()
    {
        return ProtoEventExtensions.Build(e =>
        {
            e.UiNetworkgroupLeave = new NetworkGroupLeave();
        });
    }
}
