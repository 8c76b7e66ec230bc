/*
 * Reports the size of the presentation library as a count of presentations and their total size in
 * bytes. Publish hands the record to EventPublisher, and Serialize copies both numbers unchanged
 * into a LibraryUsage message.
 */
using Google.Protobuf;
using Pro.DO.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.Startup.Types;

namespace ProPresenter.DO.Analytics.Events.TrackedEvents;

public record LibraryUsageEvent (ulong NumberOfPresentations, ulong BytesOfPresentations) : IAnalyticEvent
{
    public static void Publish (ulong numberOfPresentations, ulong bytesOfPresentations)
    {
        EventPublisher.Publish (new LibraryUsageEvent (numberOfPresentations, bytesOfPresentations));
    }

    public IMessage Serialize ()
    {
        return ProtoEventExtensions.Build (e =>
        {
            // LibraryUsage is a nested type of the Startup analytics message, brought in by the
            // static using above.
            e.LibraryUsage = new LibraryUsage ()
            {
                NumberOfPresentations = NumberOfPresentations,
                BytesOfPresentations = BytesOfPresentations
            };
        });
    }
}
