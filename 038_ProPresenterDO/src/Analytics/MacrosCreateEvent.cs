using Google.Protobuf;
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

namespace ProPresenter.DO.Analytics;

/// <summary>Raised when the user creates a new macro. Corresponds to proto message: <c>Analytics.Event.ui_lowerright_macros_create</c></summary>
public record MacrosCreateEvent : IAnalyticEvent
{
    /// <summary>Publishes this event to the analytics event publisher.</summary>
    public static void Publish()
    {
        // Each call publishes a new instance; the record holds no state, so every instance
        // serializes to the same message.
        EventPublisher.Publish(new MacrosCreateEvent());
    }

    /// <inheritdoc/>
    public IMessage Serialize() => ProtoEventExtensions.Build(e =>
    {
        // Assigning a fresh empty message selects this event's case in the event's oneof; the
        // message carries no fields, so its presence alone records the create.
        e.UiLowerrightMacrosCreate = new LowerRightMacrosCreate();
    });
}
