/*
 * Serializes a playback marker creation. It converts the event's Location with
 * ToProtoPlaybackMarkerCreateLocation and stores it in a new CreateMarker, which becomes the
 * PlaybackMarker's Create field.
 */
using Pro.SerializationInterop.RVProtoData.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.PlaybackMarker.Types;

namespace ProPresenter.DO.Analytics
{
    public static class ProtoPlaybackMarkerEventExtensions
    {
        public static Event Serialize(this PlaybackMarkerCreateEvent @event) =>
            ProtoEventExtensions.Build(e => e.PlaybackMarker().Create(@event.Location.ToProtoPlaybackMarkerCreateLocation()));

        private static CreateMarker Create(this PlaybackMarker playbackMarker, CreateMarker.Types.Location location) =>
            playbackMarker.Create = new CreateMarker { Location = location };
    }
}
