/*
 * Defines analytic events for creating, deleting and showing lower-right timers; each record
 * carries no data and offers a static Publish that sends a new instance through EventPublisher.
 */
using Google.Protobuf;
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

namespace ProPresenter.DO.Analytics;

public record TimersCreateEvent : IAnalyticEvent
{
    public static void Publish() => EventPublisher.Publish(new TimersCreateEvent());
    /// <summary>
    /// Serializing sets only the create field, with an empty payload, to mark the event kind.
    /// </summary>
    public IMessage Serialize() => ProtoEventExtensions.Build(e => e.UiLowerrightTimersCreate = new());
}

public record TimersDeleteEvent : IAnalyticEvent
{
    public static void Publish() => EventPublisher.Publish(new TimersDeleteEvent());
    public IMessage Serialize() => ProtoEventExtensions.Build(e => e.UiLowerrightTimersDelete = new());
}

public record TimersShownEvent : IAnalyticEvent
{
    public static void Publish() => EventPublisher.Publish(new TimersShownEvent());
    public IMessage Serialize() => ProtoEventExtensions.Build(e => e.UiLowerrightTimers = new());
}
