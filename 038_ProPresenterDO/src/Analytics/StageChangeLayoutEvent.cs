/*
 * Stage change-layout analytics event: Publish sends a new instance to EventPublisher, and
 * Serialize turns it into an Event holding an empty LowerRightStageChangeLayout message.
 */
using static Pro.SerializationInterop.RVProtoData.Analytics.Event;

namespace ProPresenter.DO.Analytics;

using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

public record StageChangeLayoutEvent : IAnalyticEvent
{
    /// <summary>
    /// Every call publishes a separate instance, and because the record has no fields, all
    /// instances are equal.
    /// </summary>
    public static void Publish()
    {
        EventPublisher.Publish(new StageChangeLayoutEvent());
    }

    public Google.Protobuf.IMessage Serialize()
    {
        return ProtoEventExtensions.Build((Event e) =>
        {
            // The empty message carries no data; setting the field is what identifies the event.
            e.UiLowerrightStageChangelayout = new LowerRightStageChangeLayout();
        });
    }
}
