/*
 * Wraps a startup Timing message as an analytic event published through EventPublisher.
 */
using Google.Protobuf;
using Pro.DO.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.Startup.Types;

namespace ProPresenter.DO.Analytics.Events.Startup;

public record StartupTimingEvent(Pro.SerializationInterop.RVProtoData.Analytics.Startup.Types.Timing Timing) : IAnalyticEvent
{
    public static void Publish(Pro.SerializationInterop.RVProtoData.Analytics.Startup.Types.Timing timing)
    {
        EventPublisher.Publish(new StartupTimingEvent(timing));
    }

    public IMessage Serialize() => Pro.DO.Analytics.ProtoEventExtensions.Build(args =>
    {
        // Clone makes a deep copy, so the outgoing message and the record's Timing don't share one
        // instance.
        args.StartupTiming = Timing.Clone();
    });
}
