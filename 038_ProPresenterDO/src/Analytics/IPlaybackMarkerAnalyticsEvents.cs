/*
 * Records playback marker creation with the place it was created from.
 */
namespace ProPresenter.DO.Analytics
{
	public interface IPlaybackMarkerAnalyticsEvents
	{
		void Create(PlaybackMarkerCreateLocation location);
	}
}
