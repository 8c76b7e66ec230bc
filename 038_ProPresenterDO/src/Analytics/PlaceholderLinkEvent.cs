/*
 * Captures a placeholder link's type and source as an analytics event. Publish hands a new record
 * to EventPublisher, and Serialize converts both values with ToProto.
 */
using Pro.DO.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;
using AnalyticsEvent = Pro.SerializationInterop.RVProtoData.Analytics.Event;

namespace ProPresenter.DO.Analytics;

public record PlaceholderLinkEvent(PlaceholderLinkType Type, PlaceholderLinkSource Source) : IAnalyticEvent
{
    public static void Publish(PlaceholderLinkType type, PlaceholderLinkSource source)
        => EventPublisher.Publish(new PlaceholderLinkEvent(type, source));

    public Google.Protobuf.IMessage Serialize()
    {
        return ProtoEventExtensions.Build(e =>
        {
            // Both values go on one PlaceholderLink message under the event's UiPlaceholderLink
            // field.
            e.UiPlaceholderLink = new PlaceholderLink
            {
                LinkType = Type.ToProto(),
                LinkSource = Source.ToProto(),
            };
        });
    }
}
