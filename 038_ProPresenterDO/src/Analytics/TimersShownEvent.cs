/*
 * Marks that the lower-right timers were shown. Publish sends a new instance to EventPublisher,
 * and Serialize sets UiLowerrightTimers to an empty message.
 */
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;
using PU = Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

namespace ProPresenter.DO.Analytics;

public record TimersShownEvent : IAnalyticEvent
{
    public static void Publish() => EventPublisher.Publish(new TimersShownEvent());

    public Google.Protobuf.IMessage Serialize() =>
        ProtoEventExtensions.Build(e => e.UiLowerrightTimers = new PU.LowerRightTimers());
}
