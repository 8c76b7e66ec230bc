/*
 * Analytics event for a quick search being run: Publish wraps the search type for EventPublisher,
 * and Serialize turns it into protobuf.
 */
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;

namespace ProPresenter.DO.Analytics
{
    public record QuickSearchExecutedEvent(QuickSearchType Type) : IAnalyticEvent
    {
        public static void Publish(QuickSearchType type)
        {
            EventPublisher.Publish(new QuickSearchExecutedEvent(type));
        }

        public Google.Protobuf.IMessage Serialize()
        {
            // Only the search type is sent, mapped to its protobuf source value.
            return ProtoEventExtensions.Build(e => e.UiQuicksearchSearch = new()
            {
                Source = Type.ToSearchSource()
            });
        }
    }
}
