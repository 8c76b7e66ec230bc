/*
 * Kinds of media. Only some members carry a localized action-type label. Values follow declaration
 * order from Image at zero, so inserting a member shifts every later number.
 */
using Pro.Localization;

namespace ProPresenter.DO.Media
{
	public enum MediaType
	{
		[LocalizedString("ACTION_TYPE_MEDIA_title")]Image,
		Video,
		[LocalizedString("ACTION_TYPE_AUDIO_MEDIA_title")]Audio,
		[LocalizedString("ACTION_TYPE_LIVE_VIDEO_MEDIA_title")]LiveVideo,
		Web,
		[LocalizedString("ACTION_TYPE_HLS_STREAM_MEDIA_title")]HlsStream,
		Unsupported,
		[LocalizedString("ACTION_TYPE_AUDIO_STREAM_MEDIA_title")]AudioStream,
		Dynamic,
		IPCamera,
		Scene,
		PDF,
		Slide,
		Text,
		WebStream,
		AVPlayer,
		Fixed,
	}
}
