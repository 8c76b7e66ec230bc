/*
 * Analytics event recording that the quick search UI was shown and what opened it; Publish sends
 * the record to EventPublisher, and Serialize converts it to protobuf.
 */
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;

namespace ProPresenter.DO.Analytics
{
    public record QuickSearchShownEvent(QuickSearchShownSource Source) : IAnalyticEvent
    {
        public static void Publish(QuickSearchShownSource source)
        {
            EventPublisher.Publish(new QuickSearchShownEvent(source));
        }

        public Google.Protobuf.IMessage Serialize()
        {
            // The source is mapped with ToProto into the UiQuicksearch entry.
            return ProtoEventExtensions.Build(e => e.UiQuicksearch = new()
            {
                Source = Source.ToProto(),
            });
        }
    }
}
