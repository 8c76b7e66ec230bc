/*
 * Records that a LowerRight Props item was deleted. Publish sends a new instance to the shared
 * EventPublisher, and Serialize fills the UiLowerrightPropsDelete slot with an empty message, so
 * the event carries only its type.
 */
namespace ProPresenter.DO.Analytics;

using Pro.DO.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

/// <summary>
/// UI.LowerRightPropsDelete — fires when a LowerRight Props item is
/// deleted.
/// </summary>
public record PropsDeleteEvent : IAnalyticEvent
{
    public static void Publish()
    {
        EventPublisher.Publish(new PropsDeleteEvent());
    }

    public Google.Protobuf.IMessage Serialize()
    {
        return ProtoEventExtensions.Build(eventBuilder =>
        {
            eventBuilder.UiLowerrightPropsDelete = new LowerRightPropsDelete();
        });
    }
}
