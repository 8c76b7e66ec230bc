/*
 * Records that the clear groups view was shown and where that came from: Publish wraps the source
 * in this record for EventPublisher, and Serialize turns it into a protobuf analytics event.
 */
using Google.Protobuf;
using Pro.DO.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

namespace ProPresenter.DO.Analytics;

/// <summary>
/// Clear group group was shown
/// </summary>
/// <param name="Source">Where the clear group shown originated</param>
public record ClearGroupShownEvent(ClearGroupShownSource Source) : IAnalyticEvent
{
    public static void Publish(ClearGroupShownSource source)
        => EventPublisher.Publish(new ClearGroupShownEvent(source));

    public IMessage Serialize()
        => ProtoEventExtensions.Build(e =>
        {
            // Only the UiClearGroups field is set here, with Source mapped to its protobuf value
            // by ToProto.
            e.UiClearGroups = new Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.ClearGroups()
            {
                Source = this.Source.ToProto()
            };
        });
}
