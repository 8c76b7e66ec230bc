/*
 * Records that LowerRight Props were shown. Publish sends a new instance to the shared
 * EventPublisher, and Serialize fills the UiLowerrightProps slot with an empty message that
 * carries no data.
 */
namespace ProPresenter.DO.Analytics;

using Pro.DO.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

/// <summary>
/// UI.LowerRightProps — fires when LowerRight Props are shown.
/// </summary>
public record PropsShownEvent : IAnalyticEvent
{
    public static void Publish()
    {
        EventPublisher.Publish(new PropsShownEvent());
    }

    public Google.Protobuf.IMessage Serialize()
    {
        return ProtoEventExtensions.Build(eventBuilder =>
        {
            eventBuilder.UiLowerrightProps = new LowerRightProps();
        });
    }
}
