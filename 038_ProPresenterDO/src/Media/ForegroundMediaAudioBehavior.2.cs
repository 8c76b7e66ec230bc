/*
 * A preference with localized labels for foreground media audio behavior: do nothing, clear always
 * or only if audio, and pause always or only if audio. Each member has an explicit number from 0
 * to 4, so reordering the members leaves the values unchanged.
 */
using Pro.Localization;

namespace ProPresenter.DO.Media
{
	public enum ForegroundMediaAudioBehavior
	{
		[LocalizedString("ADVANCED_PREFERENCES_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_DO_NOTHING_title")]
		DoNothing = 0,

		[LocalizedString("ADVANCED_PREFERENCES_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_CLEAR_ALWAYS_title")]
		ClearAlways = 1,

		[LocalizedString("ADVANCED_PREFERENCES_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_CLEAR_IF_AUDIO_title")]
		ClearIfAudio = 2,

		[LocalizedString("ADVANCED_PREFERENCES_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_PAUSE_ALWAYS_title")]
		PauseAlways = 3,

		[LocalizedString("ADVANCED_PREFERENCES_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_PAUSE_IF_AUDIO_title")]
		PauseIfAudio = 4
	}
}
