/*
 * Analytics event reporting how many look presets exist at startup; Publish records the count and
 * sends it to EventPublisher, and Serialize copies it into a protobuf Event.
 */
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;

namespace ProPresenter.DO.Analytics
{
    public record StartupLooksEvent(
        int PresetCount
    ) : IAnalyticEvent
    {
        public static void Publish(int presetCount) => EventPublisher.Publish(
            new StartupLooksEvent(presetCount)
        );

        public Google.Protobuf.IMessage Serialize()
        {
            return ProtoEventExtensions.Build((Event e) =>
            {
                // The count is copied as given, so zero or a negative value is reported unchanged.
                e.StartupLooks = new Pro.SerializationInterop.RVProtoData.Analytics.Startup.Types.Looks
                {
                    NumberPresets = PresetCount,
                };
            });
        }
    }
}
