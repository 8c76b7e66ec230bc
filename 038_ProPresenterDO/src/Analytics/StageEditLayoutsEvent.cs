/*
 * Stage edit-layouts analytics event: Publish passes a new instance to EventPublisher, and
 * Serialize builds an Event carrying an empty LowerRightStageEditLayouts message.
 */
using static Pro.SerializationInterop.RVProtoData.Analytics.Event;

namespace ProPresenter.DO.Analytics;

using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

public record StageEditLayoutsEvent : IAnalyticEvent
{
    /// <summary>
    /// With no fields to set, the event is created and published in a single step.
    /// </summary>
    public static void Publish()
    {
        EventPublisher.Publish(new StageEditLayoutsEvent());
    }

    public Google.Protobuf.IMessage Serialize()
    {
        return ProtoEventExtensions.Build((Event e) =>
        {
            // The field that is set tells this event apart from the other stage events.
            e.UiLowerrightStageEditlayouts = new LowerRightStageEditLayouts();
        });
    }
}
