/*
 * Defines a preview-area clear-groups trigger event with no data: Publish sends a new instance to
 * the publisher, and Serialize sets an empty trigger message on the built event.
 */
using System.Collections.Immutable;
using Google.Protobuf;
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

namespace ProPresenter.DO.Analytics;
public record PreviewAreaClearGroupTriggerEvent : IAnalyticEvent
{
    public static void Publish()
        => EventPublisher.Publish(new PreviewAreaClearGroupTriggerEvent());

    public IMessage Serialize()
    {
        return ProtoEventExtensions.Build(e =>
        {
            e.UiPreviewAreaClearGroupsTrigger = new PreviewAreaClearGroupsTrigger();
        });
    }
}
