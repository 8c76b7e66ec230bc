/*
 * Marks the creation of a lower-right timer. Publish sends a fresh instance to EventPublisher, and
 * Serialize fills the UiLowerrightTimersCreate field with an empty message.
 */
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;
using PU = Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

namespace ProPresenter.DO.Analytics;

public record TimersCreateEvent : IAnalyticEvent
{
    public static void Publish() => EventPublisher.Publish(new TimersCreateEvent());

    public Google.Protobuf.IMessage Serialize() =>
        ProtoEventExtensions.Build(e => e.UiLowerrightTimersCreate = new PU.LowerRightTimersCreate());
}
