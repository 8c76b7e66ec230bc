/*
 * Adds Serialize extension methods that turn two preview-area analytics events into proto Event
 * messages through ProtoEventExtensions.Build.
 */
using System;
using Pro.SerializationInterop.RVProtoData.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;
using ProtoEventExtensions = Pro.DO.Analytics.ProtoEventExtensions;

namespace ProPresenter.DO.Analytics;
public static class ProtoPreviewAreaExtensions
{
    /// <summary>
    /// The trigger event carries no data, so its message is empty.
    /// </summary>
    public static Event Serialize(
        this PreviewAreaClearGroupTriggerEvent @event) =>
        ProtoEventExtensions.Build(e =>
        {
            e.UiPreviewAreaClearGroupsTrigger = new PreviewAreaClearGroupsTrigger();
        });

    /// <summary>
    /// Copies the changed event's Count into the message so the number of groups goes with the
    /// event.
    /// </summary>
    public static Event Serialize(
        this PreviewAreaClearGroupChangedEvent @event) =>
        ProtoEventExtensions.Build(e =>
        {
            e.UiPreviewAreaClearGroupsChanged = new PreviewAreaClearGroupsChanged
            {
                Count = @event.Count,
            };
        });
}
