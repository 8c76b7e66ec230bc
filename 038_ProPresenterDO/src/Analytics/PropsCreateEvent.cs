namespace ProPresenter.DO.Analytics;

using Pro.DO.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

/// <summary>
/// UI.LowerRightPropsCreate — fires when a new LowerRight Props item is
/// created.
/// </summary>
public record PropsCreateEvent : IAnalyticEvent
{
    /// <summary>
    /// The event carries no payload, so each call publishes an identical record instance.
    /// </summary>
    public static void Publish()
    {
        EventPublisher.Publish(new PropsCreateEvent());
    }

    public Google.Protobuf.IMessage Serialize()
    {
        return ProtoEventExtensions.Build(eventBuilder =>
        {
            // An empty message marks creation; only which envelope field is set distinguishes it.
            eventBuilder.UiLowerrightPropsCreate = new LowerRightPropsCreate();
        });
    }
}
