/*
 * Forwards marker-creation reports to the create event's static publisher.
 */
namespace ProPresenter.DO.Analytics;
public class PlaybackMarkerAnalyticsEvents : IPlaybackMarkerAnalyticsEvents
{
    public void Create(PlaybackMarkerCreateLocation location)
    {
        PlaybackMarkerCreateEvent.Publish(location);
    }
}
