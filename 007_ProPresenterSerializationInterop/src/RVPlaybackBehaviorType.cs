/*
 * Playback behaviors used by RVVideoElement.playbackBehavior; StopOnLastFrame (0) is what an unset
 * field holds.
 */
namespace ProPresenter.SerializationInterop.RVData
{
	public enum RVPlaybackBehaviorType
	{
		StopOnLastFrame,
		Loop,
		Next,
		GoToSelection,
		SoftLoop
	}
}
