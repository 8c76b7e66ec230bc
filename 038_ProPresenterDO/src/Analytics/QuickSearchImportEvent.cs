/*
 * Analytics event recording how many quick search results were opened, from which search source
 * and in which style; Publish hands a record to EventPublisher and Serialize maps it to protobuf.
 */
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;

namespace ProPresenter.DO.Analytics
{
    public record QuickSearchImportEvent(int Count, QuickSearchType Source, QuickSearchStyle Style) : IAnalyticEvent
    {
        public static void Publish(int count, QuickSearchType source, QuickSearchStyle style)
        {
            EventPublisher.Publish(new QuickSearchImportEvent(count, source, style));
        }

        public Google.Protobuf.IMessage Serialize()
        {
            // Count is copied unchanged, while source and style each go through their own
            // converter.
            return ProtoEventExtensions.Build(e => e.UiQuicksearchOpenitems = new()
            {
                Source = Source.ToOpenItemSource(),
                Style = Style.ToSearchStyle(),
                Count = Count,
            });
        }
    }
}
