/*
 * Enumerates audio playback behaviors; only Stop, Loop and Next carry a localized title key.
 */
using Pro.Localization;

namespace Pro.DO.Triggering
{
	public enum AudioBehaviorType
	{
		[LocalizedString("PLAYLIST_ITEM_GLOBAL_PLAYBACK_BEHAVIOR_STOP_MENU_ITEM_title")]
		Stop,

		[LocalizedString("PLAYLIST_ITEM_GLOBAL_PLAYBACK_BEHAVIOR_LOOP_MENU_ITEM_title")]
		Loop,

		[LocalizedString("PLAYLIST_ITEM_GLOBAL_CUE_COMPLETION_NEXT_MENU_ITEM_title")]
		Next,

		/// <summary>
		/// From here on, members have no localized title attribute.
		/// </summary>
		Video,
		Blocking,
		Passive,
		ReleaseImmediately,
		ReleaseOnEnd,
		Time,
	};
}
