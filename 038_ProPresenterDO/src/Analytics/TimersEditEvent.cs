using Google.Protobuf;
using Pro.DO.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

namespace ProPresenter.DO.Analytics;

/// <summary>
/// Event that represents one of the fields inside the timer detail has been edited.
/// </summary>
/// <param name="Field">Which field was edited.</param>
public record TimersEditEvent(EditField Field) : IAnalyticEvent
{
    #region Methods

    /// <summary>
    /// Triggers the event to run through the <see cref="EventPublisher"/>.
    /// </summary>
    /// <param name="field">Which field was edited.</param>
    public static void Publish(EditField field) => EventPublisher.Publish(new TimersEditEvent(field));

    /// <summary>
    /// Serializes the event into an <see cref="IMessage"/> to be used by <see cref="EventPublisher"/>.
    /// </summary>
    /// <returns>Serialized event to be sent to analytics server.</returns>
    public IMessage Serialize() => ProtoEventExtensions.Build(e =>
        e.UiLowerrightTimersEdit = new LowerRightTimersEdit { Field = Field.ToProtoField() });

    #endregion
}
