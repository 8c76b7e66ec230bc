/*
 * Reports a HighestVersion string as a startup analytic event published through EventPublisher.
 */
using Google.Protobuf;
using Pro.DO.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.Startup.Types;

namespace ProPresenter.DO.Analytics.Events.Startup;

public record StartupVersioningEvent(string HighestVersion) : IAnalyticEvent
{
    public static void Publish(string highestVersion)
    {
        EventPublisher.Publish(new StartupVersioningEvent(highestVersion));
    }

    public IMessage Serialize() => Pro.DO.Analytics.ProtoEventExtensions.Build(args =>
    {
        // Protobuf string fields reject null, so a null highestVersion passes Publish but throws
        // when this initializer runs during Serialize.
        args.StartupVersioning = new Pro.SerializationInterop.RVProtoData.Analytics.Startup.Types.Versioning
        {
            HighestVersion = HighestVersion,
        };
    });
}
