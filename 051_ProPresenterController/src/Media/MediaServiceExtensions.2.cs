/*
 * Copies the fields of a reference's MediaInfo into a MediaMetadata record and wraps that record,
 * its availability and the given thumbnail display into a MediaReferenceState. A second method
 * wraps that state in a result object.
 */
using Pro.Common.Mathematics;
using Pro.Common.Nullability;
using Pro.Common.Time;
using Pro.SerializationInterop.RVProtoData.MediaManagement.v2;
using ProPresenter.DO.Media;
using static Pro.SerializationInterop.RVProtoData.MediaManagement.v2.MediaReferenceInfo.Types.MediaInfo.Types;

namespace ProPresenter.Controller.Media;

/// <summary>
/// Maps protobuf MediaService metadata onto the cross-platform DTO.
/// </summary>
public static class MediaServiceExtensions
{
    public static IMetadataLoader.MediaReferenceState ToMediaReferenceState(this MediaReferenceInfo referenceInfo, IMetadataLoader.ThumbnailDisplay thumbnail)
    {
        referenceInfo.MediaInfo.ThrowWhenNull();

        var media = referenceInfo.MediaInfo;
        // Width and height arrive unsigned and are cast to int. Duration is in seconds. Any color
        // format other than Normal marks the media premultiplied. Only the Premultiplied format
        // gets Normal gamma, and every other format, Normal included, gets Legacy.
        var metadata = new MediaMetadata(
           Artist: media.Artist,
           Codec: media.Codec,
           Time: TimeSlice.FromSeconds(media.Duration),
           FPS: media.Fps,
           Resolution: new Vector2<uint>(media.Width, media.Height).Cast<int>(),
           AudioChannels: (int)media.NumAudioChannels,
           Rotation: NativeRotationExtensions.GetNativeRotation(media.Rotation),
           Name: media.Title,
           Alpha: media.HasAlphaChannel,
           Premultiplied: media.ColorFormat is not ColorFormat.Normal,
           Gamma: media.ColorFormat is ColorFormat.Premultiplied ? GammaVariant.Normal : GammaVariant.Legacy,

           Url: media.Url,
           Availability: media.Availability.AvailabilityCase.ToMediaAvailability());

        // The availability is passed at the top level as well as inside the metadata.
        return new(metadata.Availability, metadata, thumbnail);
    }

    public static IMetadataLoader.MediaReferenceStateResult ToMediaReferenceStateResult(this MediaReferenceInfo referenceInfo, IMetadataLoader.ThumbnailDisplay thumbnail)
        => new(referenceInfo.ToMediaReferenceState(thumbnail));
}
