/*
 * Records where a playback marker was created. Publish wraps the location in a record and hands it
 * to EventPublisher, and Serialize turns it into the analytics message.
 */
using Pro.DO.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.PlaybackMarker.Types;
using AnalyticsEvent = Pro.SerializationInterop.RVProtoData.Analytics.Event;

namespace ProPresenter.DO.Analytics;

public record PlaybackMarkerCreateEvent(PlaybackMarkerCreateLocation Location) : IAnalyticEvent
{
	public static void Publish(PlaybackMarkerCreateLocation location)
	{
		EventPublisher.Publish(new PlaybackMarkerCreateEvent(location));
	}

	public Google.Protobuf.IMessage Serialize()
	{
		return ProtoEventExtensions.Build((AnalyticsEvent e) =>
		{
			// The location sits two levels deep, in a CreateMarker message inside a new
			// PlaybackMarker message on the event.
			e.PlaybackMarker = new() { Create = new CreateMarker
			{
				Location = Location.ToProtoPlaybackMarkerCreateLocation()
			} };
		});
	}
}
