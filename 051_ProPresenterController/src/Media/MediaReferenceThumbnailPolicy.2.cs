/*
 * Each method reads one MediaReferenceInfo and answers a yes-or-no question about its thumbnail or
 * content type, with no state kept between calls.
 */
using Pro.SerializationInterop.RVProtoData.MediaManagement.v2;

namespace ProPresenter.Controller.Media;

/// <summary>
/// Interprets MediaService-advertised thumbnail state without treating URL presence as readiness.
/// </summary>
public static class MediaReferenceThumbnailPolicy
{
    public static bool IsThumbnailAdvertisedReady(MediaReferenceInfo referenceInfo)
    {
        var thumbnailInfo = referenceInfo.ThumbnailInfo;
        if (thumbnailInfo is null) return false;

        // A thumbnail info without an Availability message is read as None, which counts as ready.
        var avail = thumbnailInfo.Availability?.AvailabilityCase
                 ?? MediaReferenceInfo.Types.Availability.AvailabilityOneofCase.None;
        
        return avail is MediaReferenceInfo.Types.Availability.AvailabilityOneofCase.None
                     or MediaReferenceInfo.Types.Availability.AvailabilityOneofCase.Local;
    }

    public static bool IsThumbnailAdvertisedDownloading(MediaReferenceInfo referenceInfo)
    {
        var thumbnailInfo = referenceInfo.ThumbnailInfo;
        if (thumbnailInfo is null) return false;

        // Here a missing Availability gives null, so the method returns false rather than
        // reporting a download.
        var avail = thumbnailInfo.Availability?.AvailabilityCase;
        return avail == MediaReferenceInfo.Types.Availability.AvailabilityOneofCase.Downloading;
    }
    
    /// <summary>
    /// Any content type other than Audio qualifies, including unset ones, but a missing MediaInfo
    /// never does.
    /// </summary>
    public static bool CanRequestThumbnail(MediaReferenceInfo referenceInfo) 
        => referenceInfo.MediaInfo is not null 
        && referenceInfo.MediaInfo.ContentType != MediaReferenceInfo.Types.MediaInfo.Types.ContentType.Audio;
}
