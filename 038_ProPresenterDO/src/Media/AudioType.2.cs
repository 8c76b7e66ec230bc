/*
 * Tells an audio track apart from a sound effect.
 */
namespace ProPresenter.DO.Media;

public enum AudioType
{
	AudioTrack,

	SoundEffect
}
