/*
 * Three static checks on a version 2 media reference: whether a thumbnail can exist at all,
 * whether one is advertised as ready, and whether one is still being retrieved.
 */
using Pro.SerializationInterop.RVProtoData.MediaManagement.v2;

namespace ProPresenter.Controller.Media;

public static class MediaReferenceThumbnailPolicy
{
	/// <summary>
	/// Whether a thumbnail may exist for the reference - it carries media info that is not audio.
	/// </summary>
	public static bool MayHaveThumbnail( MediaReferenceInfo referenceInfo )
	{
		return referenceInfo.MediaInfo is not null
			&& referenceInfo.MediaInfo.ContentType != MediaReferenceInfo.Types.MediaInfo.Types.ContentType.Audio;
	}

	/// <summary>
	/// Ready means thumbnail info is present and its availability is None or Local. A missing
	/// Availability counts as None, so thumbnail info with no availability reads as ready.
	/// </summary>
	public static bool IsThumbnailAdvertisedReady( MediaReferenceInfo referenceInfo )
	{
		if ( referenceInfo.ThumbnailInfo is not { } thumbnailInfo )
		{
			return false;
		}

		var availability = thumbnailInfo.Availability?.AvailabilityCase ?? MediaReferenceInfo.Types.Availability.AvailabilityOneofCase.None;
		return availability is MediaReferenceInfo.Types.Availability.AvailabilityOneofCase.None
			or MediaReferenceInfo.Types.Availability.AvailabilityOneofCase.Local;
	}

	/// <summary>
	/// Only the Retrieving case counts here. Missing thumbnail info or a missing Availability gives
	/// false.
	/// </summary>
	public static bool IsThumbnailAdvertisedDownloading( MediaReferenceInfo referenceInfo )
	{
		if ( referenceInfo.ThumbnailInfo is not { } thumbnailInfo )
		{
			return false;
		}

		return thumbnailInfo.Availability?.AvailabilityCase == MediaReferenceInfo.Types.Availability.AvailabilityOneofCase.Retrieving;
	}
}
