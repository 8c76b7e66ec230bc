using CommunityToolkit.Mvvm.ComponentModel;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using Pro.Common.Mathematics;
using Pro.Common.Time;
using Pro.CoreApplication.Effects;
using Pro.CoreApplication.Media;
using Pro.Entity;
using Pro.Common.Structures;
using Pro.Common.Utility;
using Pro.Common.Logging;
using Pro.Common.Security;
using Pro.DO.Effects;
using Pro.SerializationInterop.RVProtoData;
using Pro.SerializationInterop.RVProtoData.MediaManagement.v2;
using Pro.DO.Media;
using Pro.Text.Transitions;

namespace ProPresenter.DO.Media;

/// <summary>
/// Payload sent to media metadata processing.
/// </summary>
/// <param name="targetID">
/// Stable identity of what needs metadata (typically a media cue UUID), so data can flow back
/// to that exact target when processing completes.
/// Includes: <see cref="Common.Media.MediaMetadataChangedMessage"/> .TargetID Id that ties together change
/// Includes: <see cref="MediaMetadata"/> .ID Id that ties together change
/// <br/>
/// Stable identity for the exact request in the cache system,
/// that dedupes identical requests in flight.
/// Hash of <see cref="Filename"/> used as key.
/// </param>
/// <param name="filename">
/// Filename of media to process
/// <br/>
/// This also identifies the entity the request is made for.
/// If one single file were represented by multiple media entries / cues,
/// there would be multiple <see cref="MediaMetadataRequest"/> instances with the same <see cref="Filename"/>.
/// </param>
public class MediaMetadataRequest(
    Guid targetID,
    string filename,
    TimeSlice time,
    EffectsCollection effects,
    CropInsets insets,
    bool flipVertically,
    bool flipHorizontally,
    NativeRotation nativeRotation,
    bool isImport,
    bool nativeRotationInitialized = true,
    bool fullSizeImage = false,
    AlphaType alphaType = AlphaType.Straight,
    Vector2<double>? thumbnailSizeOverride = null,
    bool wasRequestUserInitiated = false,
    string? proContentDownloadId = null)
{
    public Guid TargetID { get; } = targetID;
    public string Filename { get; } = filename;
    public TimeSlice Time { get; } = time;
    public EffectsCollection? Effects { get; } = effects;
    public CropInsets Insets { get; } = insets;

    public bool FlipVertically { get; } = flipVertically;
    public bool FlipHorizontally { get; } = flipHorizontally;
    public NativeRotation NativeRotation { get; set; } = nativeRotation;
    public bool IsImport { get; } = isImport;

    public bool NativeRotationInitialized { get; } = nativeRotationInitialized;
    public bool FullSizeImage { get; } = fullSizeImage;

    public AlphaType AlphaType { get; } = alphaType;

    public Vector2<double>? ThumbnailSizeOverride { get; } = thumbnailSizeOverride;

    /// <summary>
    /// Callers can override only the size, not exceed the full preview; each axis is rounded then
    /// clamped to 1..FullPreviewSize, so an override of 0.4 still yields 1 pixel.
    /// </summary>
    public Vector2<int> PreviewSize => this.ThumbnailSizeOverride is { } sizeOverride ? new Vector2<int>(
       Math.Clamp((int)Math.Round(sizeOverride.X), 1, MediaThumbnailSize.FullPreviewSize.X),
       Math.Clamp((int)Math.Round(sizeOverride.Y), 1, MediaThumbnailSize.FullPreviewSize.Y))
    : FullSizeImage
        ? MediaThumbnailSize.FullPreviewSize
        : MediaThumbnailSize.SmallPreviewSize;

    public bool WasRequestUserInitiated { get; } = wasRequestUserInitiated;
    public string? ProContentDownloadId { get; } = proContentDownloadId;

    /// <summary>
    /// Keyed on the filename alone, so every request for the same file shares one cache entry
    /// regardless of time, effects or insets.
    /// </summary>
    public string BuildKey() => Filename.Hash();

    /// <summary>
    /// Covers only the transform parameters, not the file's state on disk, so it stays the same
    /// when the file is replaced with identical settings.
    /// </summary>
    public string BuildTransformFingerprint() => BuildRequestInfo().Hash();

    /// <summary>
    /// Creates a fingerprint for the media request that incorporates
    /// request-specific parameters and the file's modification state.
    /// This ensures requests are cached separately by content type
    /// and automatically invalidated when files change.
    /// </summary>
    public string BuildFingerprint()
    {
        // The file's state is appended below so edits on disk produce a new fingerprint even when
        // the request parameters are unchanged.
        var requestInfo = BuildRequestInfo();

        try
        {
            var fileInfo = new FileInfo(Filename);
            // A missing file still gets a distinct, stable fingerprint, so it is cached apart from
            // an existing file and changes once the file appears.
            if (!fileInfo.Exists)
            {
                return string.Join("|",
                    requestInfo,
                    Filename,
                    "NOT_FOUND").Hash();
            }

            // Length, creation time and last write time are all included so that a replaced or
            // edited file invalidates the cached result.
            return string.Join("|",
                requestInfo,
                Filename,
                "EXISTS",
                fileInfo.Length,
                fileInfo.CreationTimeUtc.ToUnixTimestamp(),
                fileInfo.LastWriteTimeUtc.ToUnixTimestamp()).Hash();
        }
        catch
        {
            // FileInfo throws on malformed paths; the catch keeps fingerprinting from failing and
            // gives such requests their own stable value.
            return string.Join("|",
                requestInfo,
                Filename,
                "INVALID_FILENAME").Hash();
        }
    }

    /// <summary>
    /// Creates a consistent string for the image transformation request information.
    /// Orders effects in a consistent manner.
    /// Rounds position and insets values.
    /// </summary>
    private string BuildRequestInfo()
    {
        // Only enabled effects are included, so toggling an effect off makes the same fingerprint
        // as not having it; null effects become "NO_FX".
        var effectsString = Effects != null ?
            string.Join("|", Effects
                .Where(fx => fx.IsEnabled)
                .Select(fx => $"{fx.EffectDescription?.ID}-{string.Join("+", fx.EffectDescription?.Parameters.Select(p => $"{p.Name}={fx.GetValueAsString(p)}") ?? [])}")) : "NO_FX";

        // Time and insets are rounded to whole units, so 12.4 s and 11.6 s both become 12 and
        // share a fingerprint, avoiding cache misses from tiny drift.
        var requestInfo = string.Join("|",
            effectsString,
            (long)(Math.Round(this.Time.TotalSeconds)),
            (long)(Math.Round(this.Insets.Left)),
            (long)(Math.Round(this.Insets.Top)),
            (long)(Math.Round(this.Insets.Right)),
            (long)(Math.Round(this.Insets.Bottom)),
            this.FlipVertically,
            this.FlipHorizontally,
            (int)this.NativeRotation,
            this.FullSizeImage,
            this.AlphaType.ToString());

        // Appended only when present, so requests without an override keep the same string as
        // before the field existed.
        if (this.ThumbnailSizeOverride.HasValue)
        {
            requestInfo += $"|{this.ThumbnailSizeOverride.Value}";
        }

        return requestInfo;
    }

    /// <summary>
    /// The transformation is optional so a reference can be added first and the transform applied
    /// later through ToApplyTransformRequestV2.
    /// </summary>
    public AddMediaReference ToAddMediaRequestV2(bool includeTransformation)
    {
        var request = new AddMediaReference
        {
            Id = new ReferenceIdentifier
            {
                ContainerId = string.Empty, // Required to be blank for get/set requests
                Uuid = this.TargetID.ToString(),
            },
            Url = this.Filename,
            Priority = this.WasRequestUserInitiated
                ? Priority.High
                : Priority.Low,
            UserInitiated = this.WasRequestUserInitiated,
            Transformation = includeTransformation ? this.ToTransformationV2() : null,
        };

        return request;
    }

    public ApplyTransformation ToApplyTransformRequestV2()
    {
        var request = new ApplyTransformation
        {
            Id = new ReferenceIdentifier
            {
                ContainerId = string.Empty, // Required to be blank for get/set requests
                Uuid = this.TargetID.ToString(),
            },
            Transformation = ToTransformationV2(),
            // normal request, high if user initiated
            Priority = this.WasRequestUserInitiated
                ? Priority.High
                : Priority.Low,
            UserInitiated = this.WasRequestUserInitiated,
        };
        return request;
    }

    /// <summary>
    /// Width and height always use the full preview size here, not PreviewSize, so a thumbnail size
    /// override does not reach the transformation.
    /// </summary>
    public Transformation ToTransformationV2()
    {
        var previewSize = MediaThumbnailSize.FullPreviewSize.Cast<uint>();
        var request = new Transformation
        {
            Position = (float)this.Time.TotalSeconds,
            Rotation = (int)this.NativeRotation.GetValue(),
            Width = previewSize.X,
            Height = previewSize.Y,
            InsetsTop = (float)this.Insets.Top,
            InsetsRight = (float)this.Insets.Right,
            InsetsBottom = (float)this.Insets.Bottom,
            InsetsLeft = (float)this.Insets.Left,
            FlipHorizontally = this.FlipHorizontally,
            FlipVertically = this.FlipVertically,
            AlphaType = this.AlphaType.ToProtoAlphaType(),
            UseDefaultNativeRotation = !this.NativeRotationInitialized,
        };

        // Unlike the fingerprint, all effects are serialized here, including disabled ones.
        if (this.Effects != null)
        {
            request.Effects.AddRange(this.Effects.Select(e => e.Serialize()));
        }

        return request;
    }
}
