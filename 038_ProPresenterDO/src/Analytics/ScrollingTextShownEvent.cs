namespace ProPresenter.DO.Analytics;


using Google.Protobuf;
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;

/// <summary>
/// Represents an analytic event where the scrolling text panel visibility changed.
/// </summary>
/// <param name="Enabled">Flag indicating if the scrolling text panel is shown</param>
public record ScrollingTextShownEvent(bool Enabled) : IAnalyticEvent {
    /// <inheritdoc cref="EventPublisher.Publish(IAnalyticEvent)" />
    public static void Publish(bool enabled) => EventPublisher.Publish(new ScrollingTextShownEvent(enabled));

    /// <inheritdoc cref="IAnalyticEvent.Serialize" />
    public IMessage Serialize()
        => ProtoEventExtensions.Build(e => e.UiTextinspectorScrollingText = new UI.Types.TextInspectorScrollingText {
            Enabled = this.Enabled,
        });
}
