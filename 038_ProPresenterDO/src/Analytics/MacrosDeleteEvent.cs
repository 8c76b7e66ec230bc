using Google.Protobuf;
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

namespace ProPresenter.DO.Analytics;

/// <summary>Raised when the user deletes a macro. Corresponds to proto message: <c>Analytics.Event.ui_lowerright_macros_delete</c></summary>
public record MacrosDeleteEvent : IAnalyticEvent
{
    /// <summary>Publishes this event to the analytics event publisher.</summary>
    public static void Publish()
    {
        // Each call publishes a fresh stateless instance, so repeated deletes are each reported
        // separately.
        EventPublisher.Publish(new MacrosDeleteEvent());
    }

    /// <inheritdoc/>
    public IMessage Serialize() => ProtoEventExtensions.Build(e =>
    {
        // The empty message only sets the delete case of the event's oneof; there are no fields to
        // fill, so its presence alone is the signal.
        e.UiLowerrightMacrosDelete = new LowerRightMacrosDelete();
    });
}
