/*
 * Reports the highest version reached as a startup analytic event. Serialize copies the given
 * string unchanged into the Versioning message.
 */
using Google.Protobuf;
using Pro.DO.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.Startup.Types;
namespace ProPresenter.DO.Analytics.Events.Startup;


public record StartupVersioningEvent(string HighestVersion) : IAnalyticEvent
{
    /// <summary>
    /// Builds the record and publishes it in one call.
    /// </summary>
    public static void Publish(string highestVersion)
    {
        EventPublisher.Publish(new StartupVersioningEvent(highestVersion));
    }

    public IMessage Serialize() => ProtoEventExtensions.Build(e =>
    {
        e.StartupVersioning = new Versioning
        {
            HighestVersion = HighestVersion
        };
    });
}
