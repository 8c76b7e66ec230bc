/*
 * Serializes a WhatsNewViewedEvent by walking UI, then WhatsNew. It stores a Viewed record holding
 * the event's version, resource name and view time.
 */
namespace ProPresenter.DO.Analytics
{
    using Pro.SerializationInterop.RVProtoData.Analytics;
    using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

    public static class ProtoWhatsNewEventExtensions
    {
        public static Event Serialize(this WhatsNewViewedEvent @event)
        {
            return ProtoEventExtensions.Build(e =>
            {
                e.UI()
                    .WhatsNew()
                    .Viewed(@event.Version, @event.ResourceName, @event.ViewTime);
            });
        }

        private static WhatsNew.Types.Viewed Viewed(this WhatsNew protoWhatsNew, string version, string resourceName, int viewTime)
        {
            // A null version or resource name becomes an empty string, so these message fields
            // never hold null. viewTime is copied as is.
            return protoWhatsNew.Viewed = new WhatsNew.Types.Viewed { Version = version ?? string.Empty, ResourceName = resourceName ?? string.Empty, ViewTime = viewTime };
        }
    }
}
