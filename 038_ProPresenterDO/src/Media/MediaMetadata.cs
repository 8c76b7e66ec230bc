/*
 * Holds descriptive metadata for one media item and converts it to and from the protobuf Media
 * message. FromProtoMedia reads each value from whichever audio, video, image or live-video
 * section is present, falling back to zero or empty values, and ToProtoMetadata writes only
 * artist, manufacturer name and format back.
 */
using Pro.Common.Mathematics;
using Pro.Common.Time;
using Pro.DO.Utility;
using Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.DO.Media;

public record MediaMetadata(
	string Artist,
	string Codec,
	TimeSlice Duration,
	double FPS,
	Vector2<int> Size,
	int AudioChannelCount,
	NativeRotation Rotation,
	string Title,
	bool? SupportsAlphaChannel,
	bool IsHdrContent,
	GammaVariant GammaVariant,
	string SourceUrl,
	MediaAvailability Availability)
{
	/// <summary>
	/// Shared default with empty strings, zero values, unknown alpha support and unset
	/// availability.
	/// </summary>
	public static readonly MediaMetadata Empty = new(string.Empty, string.Empty, TimeSlice.Zero, 0, Vector2<int>.Zero, 0, NativeRotation.RotateStandard, string.Empty, null, false, GammaVariant.HLG, string.Empty, MediaAvailability.Unset);
	public static MediaMetadata FromProtoMedia(Pro.SerializationInterop.RVProtoData.Media protoMedia, bool supportsAlphaChannel)
	{
		string artist = protoMedia.Metadata?.Artist ?? string.Empty;
		string codec = protoMedia.Metadata?.Format ?? string.Empty;

		// The audio transport end point takes precedence over the video one and is read as
		// seconds.
		var duration = TimeSlice.FromSeconds(protoMedia.Audio?.Transport?.EndPoint ?? protoMedia.Video?.Transport?.EndPoint ?? 0);
		double fps = protoMedia.Video?.Video?.FrameRate ?? 0;
		// Image drawing wins over video, then live video.
		var size = (protoMedia.Image?.Drawing ?? protoMedia.Video?.Drawing ?? protoMedia.LiveVideo?.Drawing)?.NaturalSize?.ToVector().Cast<int>() ?? Vector2<int>.Zero;
		int audioChannelCount = (protoMedia.Audio?.Audio ?? protoMedia.Video?.Audio ?? protoMedia.LiveVideo?.Audio)?.AudioChannels?.Count ?? 0;
		var rotation = (NativeRotation)((protoMedia.Image?.Drawing ?? protoMedia.Video?.Drawing ?? protoMedia.LiveVideo?.Drawing)?.NativeRotation.ToNativeRotation() ?? 0);
		// The proto message supplies no title, so it stays empty.
		string title = string.Empty;

		return new(
			artist,
			codec,
			duration,
			fps,
			size,
			audioChannelCount,
			rotation,
			title,
			supportsAlphaChannel,
			false, // Note: unknown at this point
			GammaVariant.HLG, // Note: unknown at this point,
			protoMedia.Url?.AbsoluteString ?? string.Empty,
			MediaAvailability.Unset);
	}

	/// <summary>
	/// A non-null manufacture argument replaces Title in ManufactureName.
	/// </summary>
	public Pro.SerializationInterop.RVProtoData.Media.Types.Metadata ToProtoMetadata(string? manufacture = null) => new()
	{
		Artist = Artist ?? string.Empty,
		ManufactureName = manufacture ?? Title ?? string.Empty,
		Format = Codec ?? string.Empty
	};
}
