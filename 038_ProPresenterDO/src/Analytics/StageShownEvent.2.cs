/*
 * Stage-shown analytics event: Publish hands a new instance to EventPublisher, and Serialize
 * yields an Event whose UiLowerrightStage field holds an empty LowerRightStage message.
 */
using static Pro.SerializationInterop.RVProtoData.Analytics.Event;

namespace ProPresenter.DO.Analytics;

using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

public record StageShownEvent : IAnalyticEvent
{
    public static void Publish()
    {
        // Record equality means every published instance is identical, since the record has no
        // fields.
        EventPublisher.Publish(new StageShownEvent());
    }

    public Google.Protobuf.IMessage Serialize()
    {
        return ProtoEventExtensions.Build((Event e) =>
        {
            // The assigned message has no data, so the event holds nothing beyond its type.
            e.UiLowerrightStage = new LowerRightStage();
        });
    }
}
