/*
 * Playback state of media. Play is zero and so the default, followed by Pause.
 */
namespace ProPresenter.DO.Media
{
	public enum MediaStatus
	{
		Play,
		Pause
	}
}
