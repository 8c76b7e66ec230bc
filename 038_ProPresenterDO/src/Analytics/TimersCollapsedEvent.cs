using Google.Protobuf;
using Pro.DO.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

namespace ProPresenter.DO.Analytics;

/// <summary>
/// Event that represents whether a timer was collapsed.
/// </summary>
/// <param name="State">New collapse status of timers.</param>
public record TimersCollapsedEvent(CollapseState State) : IAnalyticEvent
{
    #region Methods

    /// <summary>
    /// Triggers the event to run through the <see cref="EventPublisher"/>.
    /// </summary>
    /// <param name="collapsed">Whether timers are collapsed.</param>
    public static void Publish(CollapseState collapsed) => EventPublisher.Publish(new TimersCollapsedEvent(collapsed));

    /// <summary>
    /// Serializes the event into an <see cref="IMessage"/> to be used by <see cref="EventPublisher"/>.
    /// </summary>
    /// <returns>Serialized event to be sent to analytics server.</returns>
    public IMessage Serialize() => ProtoEventExtensions.Build(e =>
        e.UiLowerrightTimersCollapse = new LowerRightTimersCollapse { State = State.ToProtoCollapseState() });

    #endregion
}
