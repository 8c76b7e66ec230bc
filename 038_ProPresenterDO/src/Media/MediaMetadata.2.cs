/*
 * Converts media descriptions between the serialized proto form and an immutable record:
 * FromProtoMedia reads a proto into MediaMetadata, ToProtoMetadata writes the artist, title and
 * codec back out, and Empty gives a default instance.
 */
using Pro.Common.Mathematics;
using Pro.Common.Time;
using Pro.DO.Utility;
using Pro.SerializationInterop.RVProtoData;
using ProtoMedia = Pro.SerializationInterop.RVProtoData.Media;

namespace ProPresenter.DO.Media;

/// <summary>
/// Immutable description of one media item; the proto supplies only some fields, and the rest get
/// fixed defaults when built from it.
/// </summary>
public record MediaMetadata(
    // Metadata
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
    MediaAvailability Availability
)
{
    /// <summary>
    /// Constructs a <see cref="MediaMetadata"/> from a <see cref="ProtoMedia"/> proto.
    /// </summary>
    /// <param name="protoMedia">The media to derive from.</param>
    /// <param name="supportsAlphaChannel">This is formerly <c>Media.IsTransparent</c>, but is no longer derived from the proto object.</param>
    public static MediaMetadata FromProtoMedia(ProtoMedia protoMedia, bool supportsAlphaChannel)
    {
        // Each value takes the first branch that has data. Duration is read in seconds, from the
        // audio transport end point before the video one, and is zero if neither exists. Size and
        // rotation come from the image drawing, then the video drawing, then the live video
        // drawing. Title, HDR, gamma and availability are never read from the proto.
        return new
        (
            protoMedia.Metadata?.Artist ?? string.Empty,
            protoMedia.Metadata?.Format ?? string.Empty,
            TimeSlice.FromSeconds(protoMedia.Audio?.Transport?.EndPoint ?? protoMedia.Video?.Transport?.EndPoint ?? 0),
            protoMedia.Video?.Video?.FrameRate ?? 0,
            (protoMedia.Image?.Drawing ?? protoMedia.Video?.Drawing ?? protoMedia.LiveVideo?.Drawing)?.NaturalSize?.ToVector().Cast<int>() ?? Vector2<int>.Zero,
            (protoMedia.Audio?.Audio ?? protoMedia.Video?.Audio ?? protoMedia.LiveVideo?.Audio)?.AudioChannels?.Count ?? 0,
            (NativeRotation)((protoMedia.Image?.Drawing ?? protoMedia.Video?.Drawing ?? protoMedia.LiveVideo?.Drawing)?.NativeRotation.ToNativeRotation() ?? 0),
            string.Empty,
            supportsAlphaChannel,
            false,
            GammaVariant.HLG,
            protoMedia.Url?.AbsoluteString ?? string.Empty,
            MediaAvailability.Unset
        );
    }

    /// <summary>
    /// An explicit manufacture argument replaces Title in ManufactureName, and any null becomes an
    /// empty string.
    /// </summary>
    public ProtoMedia.Types.Metadata ToProtoMetadata(string? manufacture = null) => new ()
    {
        Artist = Artist ?? string.Empty,
        ManufactureName = manufacture ?? Title ?? string.Empty,
        Format = Codec ?? string.Empty,
    };

    /// <summary>
    /// Unlike FromProtoMedia, which always passes a bool, this leaves SupportsAlphaChannel null.
    /// </summary>
    public static readonly MediaMetadata Empty = new MediaMetadata(string.Empty, string.Empty, TimeSlice.Zero, 0, Vector2<int>.Zero, 0, NativeRotation.RotateStandard, string.Empty, null, false, GammaVariant.HLG, string.Empty, MediaAvailability.Unset);
}
