/*
 * Marks the deletion of a lower-right timer. Publish sends a fresh instance to EventPublisher, and
 * Serialize fills the UiLowerrightTimersDelete field with an empty message.
 */
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;
using PU = Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

namespace ProPresenter.DO.Analytics;

public record TimersDeleteEvent : IAnalyticEvent
{
    public static void Publish() => EventPublisher.Publish(new TimersDeleteEvent());

    public Google.Protobuf.IMessage Serialize() =>
        ProtoEventExtensions.Build(e => e.UiLowerrightTimersDelete = new PU.LowerRightTimersDelete());
}
