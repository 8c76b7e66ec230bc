/*
 * Media kinds as they appear in JSON. The custom converter maps each member to and from the
 * snake_case string in its JsonStringEnumValue attribute, so BackgroundVideo reads and writes as
 * background_video, and SongVideo as song_video.
 */
using System.Text.Json.Serialization;
using Pro.Common.Serialization.Enum;

namespace ProPresenter.DO.PCO.RemoteDataModel.Services.Media;

[JsonConverter(typeof( CustomStringEnumConverter<MediaType> ))]
public enum MediaType
{
	[JsonStringEnumValueAttribute("audio")]
	Audio,

	[JsonStringEnumValueAttribute("background_audio")]
	BackgroundAudio,

	[JsonStringEnumValueAttribute("background_image")]
	BackgroundImage,

	[JsonStringEnumValueAttribute("background_video")]
	BackgroundVideo,

	[JsonStringEnumValueAttribute("countdown")]
	Countdown,

	[JsonStringEnumValueAttribute("document")]
	Document,

	[JsonStringEnumValueAttribute("drama")]
	Drama,

	[JsonStringEnumValueAttribute("image")]
	Image,

	[JsonStringEnumValueAttribute("powerpoint")]
	Powerpoint,

	[JsonStringEnumValueAttribute("song_video")]
	SongVideo,

	[JsonStringEnumValueAttribute("video")]
	Video,
}
