/*
 * Marks macros at startup with an event that carries no data: Publish sends a new instance through
 * EventPublisher, and Serialize sets StartupMacro to an empty Macro.
 */
using Pro.DO.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.Startup.Types;

namespace ProPresenter.DO.Analytics;

public record MacrosStartupEvent : IAnalyticEvent
{
    public static void Publish() => EventPublisher.Publish(new MacrosStartupEvent());

    public Google.Protobuf.IMessage Serialize() =>
        ProtoEventExtensions.Build(e => e.StartupMacro = new Macro());
}
