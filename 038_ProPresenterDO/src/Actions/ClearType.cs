/*
 * Ten targets a clear action can name, each labelled by a localized-string key; All is value 0 and
 * so the default.
 */
using Pro.Localization;

namespace ProPresenter.DO.Actions
{
	public enum ClearType
	{
		[LocalizedString("ACTION_TYPE_CLEAR_ALL_title")]
		All,
		[LocalizedString("ACTION_TYPE_CLEAR_AUDIO_title")]
		Audio,
		[LocalizedString("ACTION_TYPE_CLEAR_AUDIO_EFFECTS_title")]
		AudioEffects,
		/// <summary>
		/// Background is labelled with the clear-media key rather than a background key.
		/// </summary>
		[LocalizedString("ACTION_TYPE_CLEAR_MEDIA_title")]
		Background,
		/// <summary>
		/// LiveVideo is labelled with the video-input key.
		/// </summary>
		[LocalizedString("ACTION_TYPE_CLEAR_VIDEO_INPUT_title")]
		LiveVideo,
		[LocalizedString("ACTION_TYPE_CLEAR_PROPS_title")]
		Props,
		[LocalizedString("ACTION_TYPE_CLEAR_MESSAGES_title")]
		Messages,
		[LocalizedString("ACTION_TYPE_CLEAR_SLIDE_title")]
		Slide,
		[LocalizedString("ACTION_TYPE_CLEAR_TO_LOGO_title")]
		ToLogo,
		[LocalizedString("ACTION_TYPE_CLEAR_ANNOUNCEMENT_title")]
		Announcement,
	}
}
