/*
 * Turns a startup looks event into an analytics Event whose Startup branch gets a new Looks
 * message, with the event's PresetCount copied into NumberPresets.
 */
using Pro.SerializationInterop.RVProtoData.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.Startup.Types;

namespace ProPresenter.DO.Analytics
{
    public static class ProtoLooksEventExtensions
    {
        public static Event Serialize(this StartupLooksEvent @event) =>
            ProtoEventExtensions.Build(e => e.Startup().Looks(@event));

        private static Startup.Types.Looks Looks(this Startup protoStartup, StartupLooksEvent @event) =>
            protoStartup.Looks = new Startup.Types.Looks { NumberPresets = @event.PresetCount };
    }
}
