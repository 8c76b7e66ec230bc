/*
 * Lists the kinds of media, most of them with a localized action title.
 */
using ProCore.Interop.Media;
using Pro.Entity.Extensions;
using ProPresenter.DO.Actions;
using Pro.Localization;

namespace ProPresenter.DO.Media;

public enum MediaType
{
	[LocalizedString("ACTION_TYPE_MEDIA_title")]
		Image,
	/// <summary>
	/// Video, Web and Unsupported carry no LocalizedString.
	/// </summary>
	Video,
	[LocalizedString("ACTION_TYPE_AUDIO_MEDIA_title")]
		Audio,
	[LocalizedString("ACTION_TYPE_LIVE_VIDEO_MEDIA_title")]
		LiveVideo,
	Web,
	[LocalizedString("ACTION_TYPE_HLS_STREAM_MEDIA_title")]
		HlsStream,
	Unsupported,
	[LocalizedString("ACTION_TYPE_AUDIO_STREAM_MEDIA_title")]
		AudioStream,
}
