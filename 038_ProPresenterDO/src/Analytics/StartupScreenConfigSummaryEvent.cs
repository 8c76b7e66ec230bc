using Google.Protobuf;
using Pro.DO.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.Startup.Types;

namespace ProPresenter.DO.Analytics;

/// <summary>
/// Summarizes the number of audience and stage screens configured at startup.
/// </summary>
public record StartupScreenConfigSummaryEvent(int AudienceScreenCount, int StageScreenCount) : IAnalyticEvent
{
    /// <inheritdoc />
    public IMessage Serialize() => ProtoEventExtensions.Build(e =>
    {
        // TotalScreens is the sum of the two counts, so 2 audience screens and 1 stage screen
        // report 3 in total.
        e.StartupScreenConfiguration = new Summary
        {
            TotalScreens = AudienceScreenCount + StageScreenCount,
            AudienceScreenCount = AudienceScreenCount,
            StageScreenCount = StageScreenCount,
        };
    });

    /// <summary>Publishes a new event.</summary>
    public static void Publish(int audienceScreenCount, int stageScreenCount) =>
        EventPublisher.Publish(new StartupScreenConfigSummaryEvent(audienceScreenCount, stageScreenCount));
}
