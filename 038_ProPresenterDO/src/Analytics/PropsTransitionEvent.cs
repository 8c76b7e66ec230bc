/*
 * Records a LowerRight Props transition. Publish sends a new instance to the shared
 * EventPublisher, and Serialize fills the UiLowerrightPropsTransition slot with an empty message,
 * so no transition details are sent.
 */
namespace ProPresenter.DO.Analytics;

using Pro.DO.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

/// <summary>
/// UI.LowerRightPropsTransition — fires on a Props transition.
/// </summary>
public record PropsTransitionEvent : IAnalyticEvent
{
    public static void Publish()
    {
        EventPublisher.Publish(new PropsTransitionEvent());
    }

    public Google.Protobuf.IMessage Serialize()
    {
        return ProtoEventExtensions.Build(eventBuilder =>
        {
            eventBuilder.UiLowerrightPropsTransition = new LowerRightPropsTransition();
        });
    }
}
