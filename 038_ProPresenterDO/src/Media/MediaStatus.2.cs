/*
 * Tells whether media is playing or paused.
 */
namespace ProPresenter.DO.Media;

public enum MediaStatus
{
	Play,
	Pause
}
