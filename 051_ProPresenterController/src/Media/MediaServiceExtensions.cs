/*
 * Turns media-service replies into metadata-loader results. A version 2 reference becomes a
 * reference state that carries its own availability. A version 1 success becomes a successful
 * result, with its thumbnail loaded from the path in the reply. ToMediaReferenceStateResult only
 * wraps ToMediaReferenceState, so it has the same requirement that MediaInfo is present.
 */
using Pro.Common.Mathematics;
using Pro.Common.Nullability;
using Pro.Common.Time;
using Pro.SerializationInterop.RVProtoData.MediaManagement.v2;
using ProPresenter.DO.Media;

namespace ProPresenter.Controller.Media;

public static class MediaServiceExtensions
{
	public static IMetadataLoader.MediaReferenceState ToMediaReferenceState( this MediaReferenceInfo referenceInfo, IMetadataLoader.ThumbnailDisplay thumbnail )
	{
		// A reference without media info cannot be converted, so this throws before any field is
		// read.
		ObjectExtensions.ThrowWhenNull( referenceInfo.MediaInfo, "referenceInfo.MediaInfo" );
		var mediaInfo = referenceInfo.MediaInfo;
		// Width and height arrive unsigned and are cast to int. A colour format of Unknown marks
		// the colour info as absent. Only Srgb maps to sRGB gamma; every other format, Unknown
		// included, maps to Gamma24.
		var metadata = new MediaMetadata(
			mediaInfo.Artist,
			mediaInfo.Codec!,
			TimeSlice.FromSeconds( mediaInfo.Duration ),
			mediaInfo.Fps,
			new Vector2<uint>( mediaInfo.Width, mediaInfo.Height ).Cast<int>( ),
			( int )mediaInfo.NumAudioChannels,
			( ( double )mediaInfo.Rotation ).GetNativeRotation( ),
			mediaInfo.Title,
			mediaInfo.HasAlphaChannel,
			mediaInfo.ColorFormat != MediaReferenceInfo.Types.MediaInfo.Types.ColorFormat.Unknown,
			mediaInfo.ColorFormat == MediaReferenceInfo.Types.MediaInfo.Types.ColorFormat.Srgb ? GammaVariant.sRGB : GammaVariant.Gamma24,
			mediaInfo.Url,
			mediaInfo.Availability.AvailabilityCase.ToMediaAvailability( ) );

		// The state's availability is taken from the metadata, so both carry the value mapped from
		// the reference's availability case.
		return new IMetadataLoader.MediaReferenceState( metadata.Availability, metadata, thumbnail );
	}

	/// <summary>
	/// The version 1 service carries the thumbnail's path with the metadata and reports no colour
	/// format, so the gamma is left at its default as for other media whose format is unknown.
	/// </summary>
	public static IMetadataLoader.IResult ToSuccessfulResult( this Pro.SerializationInterop.RVProtoData.MediaManagement.v1.MediaReference.Types.Success success, Pro.Common.Utility.IImageLoader imageLoader )
	{
		// A missing MediaInfo is replaced by an empty one, so every field falls back to its
		// default instead of throwing.
		var mediaInfo = success.MediaInfo ?? new( );
		// Version 1 metadata is always marked Ready, with no known colour format.
		var metadata = new MediaMetadata(
			mediaInfo.Artist,
			mediaInfo.Codec,
			TimeSlice.FromSeconds( mediaInfo.Duration ),
			mediaInfo.Fps,
			new Vector2<uint>( mediaInfo.Width, mediaInfo.Height ).Cast<int>( ),
			( int )mediaInfo.NumAudioChannels,
			mediaInfo.Rotation.GetNativeRotation( ),
			mediaInfo.Title,
			mediaInfo.HasAlphaChannel,
			false,
			GammaVariant.HLG,
			mediaInfo.Url,
			MediaAvailability.Ready );
		// The image is loaded at conversion time from the reported path.
		return new IMetadataLoader.SuccessfulResult( metadata, imageLoader.LoadImage( success.ThumbnailPath )! );
	}

	public static IMetadataLoader.MediaReferenceStateResult ToMediaReferenceStateResult( this MediaReferenceInfo referenceInfo, IMetadataLoader.ThumbnailDisplay thumbnail )
	{
		return new IMetadataLoader.MediaReferenceStateResult( referenceInfo.ToMediaReferenceState( thumbnail ) );
	}
}
