using Google.Protobuf;
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

namespace ProPresenter.DO.Analytics;

/// <summary>Raised when the macros section of macro area is opened. Corresponds to proto message: <c>Analytics.Event.ui_lowerright_macros</c></summary>
public record MacrosShownEvent : IAnalyticEvent
{
    /// <summary>Publishes this event to the analytics event publisher.</summary>
    public static void Publish()
    {
        // A new stateless instance is published on every call, so repeated opens each produce an
        // event.
        EventPublisher.Publish(new MacrosShownEvent());
    }

    /// <inheritdoc/>
    public IMessage Serialize() => ProtoEventExtensions.Build(e =>
    {
        // The empty LowerRightMacros sets the shown case of the oneof; presence alone records that
        // the section was opened.
        e.UiLowerrightMacros = new LowerRightMacros();
    });
}
