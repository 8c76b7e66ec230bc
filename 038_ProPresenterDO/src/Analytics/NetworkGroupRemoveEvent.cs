/*
 * Analytics event with no data: Publish passes a new instance to EventPublisher, and Serialize
 * builds a protobuf event whose network group remove field holds an empty message.
 */
using Pro.DO.Analytics;
using Google.Protobuf;
using Pro.SerializationInterop.RVProtoData.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

namespace ProPresenter.DO.Analytics;

public record NetworkGroupRemoveEvent : IAnalyticEvent
{
    public static void Publish()
    {
        EventPublisher.Publish(new NetworkGroupRemoveEvent());
    }

    public IMessage Serialize()
    {
        return ProtoEventExtensions.Build(e =>
        {
            e.UiNetworkgroupRemove = new NetworkGroupRemove();
        });
    }
}
