/*
 * Describes a mirrored startup screen setup for analytics, as a screen type, a color flag and a
 * Count value, and converts it to a protobuf message.
 */
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.Startup.Types;

using ProPresenter.DO.OutputConfiguration;

namespace ProPresenter.DO.Analytics;

public record StartupScreenConfigMirroredEvent(ProScreenType ScreenType, bool ScreenColorEnabled, int Count)
    : StartupScreenEventBase(ScreenType, ScreenColorEnabled)
{
    /// <summary>
    /// Wraps the three values in a new record and passes it to EventPublisher in one step.
    /// </summary>
    public static void Publish(ProScreenType screenType, bool screenColorEnabled, int count)
    {
        EventPublisher.Publish(new StartupScreenConfigMirroredEvent(screenType, screenColorEnabled, count));
    }

    public override Google.Protobuf.IMessage Serialize()
    {
        return ProtoEventExtensions.Build(e =>
        {
            e.StartupScreenConfigurationMirroredScreen = new Mirrored
            {
                ScreenType = this.ScreenType.ToProtoScreenType(),
                ScreenColorEnabled = ScreenColorEnabled,
                Count = Count,
            };
        });
    }
}
