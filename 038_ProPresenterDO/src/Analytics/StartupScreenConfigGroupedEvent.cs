/*
 * Describes a grouped startup screen setup for analytics, as a screen type, a color flag and a
 * grid of Columns by Rows, and converts it to a protobuf message.
 */
using ProPresenter.DO.OutputConfiguration;

using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.Startup.Types;

namespace ProPresenter.DO.Analytics;

public record StartupScreenConfigGroupedEvent(ProScreenType ScreenType, bool ScreenColorEnabled, int Columns, int Rows)
    : StartupScreenEventBase(ScreenType, ScreenColorEnabled)
{
    public static void Publish(ProScreenType screenType, bool screenColorEnabled, int columns, int rows)
    {
        EventPublisher.Publish(new StartupScreenConfigGroupedEvent(screenType, screenColorEnabled, columns, rows));
    }

    public override Google.Protobuf.IMessage Serialize()
    {
        return ProtoEventExtensions.Build(e =>
        {
            // Sets only the grouped-screen field of the built message; the screen type goes
            // through its proto conversion while the color flag and grid size are copied
            // unchanged.
            e.StartupScreenConfigurationGroupedScreen = new Grouped
            {
                ScreenType = this.ScreenType.ToProtoScreenType(),
                ScreenColorEnabled = ScreenColorEnabled,
                Columns = Columns,
                Rows = Rows,
            };
        });
    }
}
