/*
 * Describes one request for a media file's preview: target id, file name, time, effects, crop,
 * flips, rotation, alpha, sizing and priority flags. All of these are set at construction, apart
 * from NativeRotation, which has a setter. From these values it derives three cache strings. The
 * key comes from the file name alone, the transform fingerprint from the settings alone, and the
 * full fingerprint also adds the file's on-disk state. It also builds the version 1 and version 2
 * media management messages, and only version 2 carries the full transformation from
 * ToTransformationV2.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Pro.Common.Mathematics;
using Pro.Common.Security;
using Pro.Common.Time;
using Pro.Common.Utility;
using Pro.CoreApplication.Media;
using Pro.DO.Effects;
using Pro.SerializationInterop.RVProtoData;
using Pro.SerializationInterop.RVProtoData.MediaManagement.v2;
using AddMediaReference = Pro.SerializationInterop.RVProtoData.MediaManagement.v2.AddMediaReference;
using ApplyTransformation = Pro.SerializationInterop.RVProtoData.MediaManagement.v2.ApplyTransformation;
using ReferenceIdentifier = Pro.SerializationInterop.RVProtoData.MediaManagement.v2.ReferenceIdentifier;
using Transformation = Pro.SerializationInterop.RVProtoData.MediaManagement.v2.Transformation;
using Priority = Pro.SerializationInterop.RVProtoData.MediaManagement.v2.Priority;

namespace ProPresenter.DO.Media;

public class MediaMetadataRequest
{
    public Guid TargetID { get; }
    public string Filename { get; }
    public TimeSlice Time { get; }
    public EffectsCollection? Effects { get; }
    public CropInsets Insets { get; }
    public bool FlipVertically { get; }
    public bool FlipHorizontally { get; }
    public NativeRotation NativeRotation { get; set; }
    public NativeRotation? FileNativeRotation { get; }
    public bool IsImport { get; }
    public bool NativeRotationInitialized { get; }
    public bool FullSizeImage { get; }
    public AlphaType AlphaType { get; }
    public Vector2<double>? ThumbnailSizeOverride { get; }

    public Vector2<int> PreviewSize
    {
        get
        {
            // An override takes precedence over FullSizeImage. Each axis is rounded (Math.Round
            // sends halves to even) and clamped to between 1 and the full preview size, so an
            // override of (0.4, 1e6) gives width 1 and the full preview height.
            if (ThumbnailSizeOverride is { } overrideSize)
            {
                var maxSize = MediaThumbnailSize.FullPreviewSize;

                return new Vector2<int>(
                    Math.Clamp((int)Math.Round(overrideSize.X), 1, maxSize.X),
                    Math.Clamp((int)Math.Round(overrideSize.Y), 1, maxSize.Y)
                );
            }

            return FullSizeImage ? MediaThumbnailSize.FullPreviewSize : MediaThumbnailSize.SmallPreviewSize;
        }
    }

    public bool WasRequestUserInitiated { get; }
    public string? ProContentDownloadId { get; }

    public MediaMetadataRequest(
        Guid targetID,
        string filename,
        TimeSlice time,
        EffectsCollection? effects,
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
        string? proContentDownloadId = null,
        NativeRotation? fileNativeRotation = null)
    {
        TargetID = targetID;
        Filename = filename;
        Time = time;
        Effects = effects;
        Insets = insets;
        FlipVertically = flipVertically;
        FlipHorizontally = flipHorizontally;
        NativeRotation = nativeRotation;
        FullSizeImage = fullSizeImage;
        IsImport = isImport;
        NativeRotationInitialized = nativeRotationInitialized;
        AlphaType = alphaType;
        ThumbnailSizeOverride = thumbnailSizeOverride;
        WasRequestUserInitiated = wasRequestUserInitiated;
        ProContentDownloadId = proContentDownloadId;
        FileNativeRotation = fileNativeRotation;
    }

    public bool HasNonDefaultTransformation
    {
        get
        {
            // Disabled effects do not count, and a null collection counts as no effects.
            var anyEffectActive = Effects?.Any(e => e.IsEnabled) ?? false;

            var noInsets = Insets is { Top: 0, Right: 0, Bottom: 0, Left: 0 };
            var noFlip = !FlipHorizontally && !FlipVertically;
            // Rotation counts as default when it was never initialized or equals the file's own
            // rotation. If FileNativeRotation is null and the rotation is initialized, the
            // comparison is false, so any rotation counts as a change.
            var noRotation = !NativeRotationInitialized || NativeRotation == FileNativeRotation;

            // Any time other than exactly -1 makes the result true, as does premultiplied alpha. A
            // request at 0 seconds with no other settings therefore still reports a non-default
            // transformation.
            var isVideo = Time.TotalSeconds == -1;
            var notSpecialAlpha = AlphaType != AlphaType.Premultiplied;

            return anyEffectActive || !noInsets || !noFlip || !noRotation || !isVideo || !notSpecialAlpha;
        }
    }

    /// <summary>
    /// Depends on the file name only, so requests for one file with different settings share this
    /// key; the fingerprints below separate them.
    /// </summary>
    public string BuildKey()
    {
        return Filename.Hash(true);
    }

    private string BuildRequestInfo()
    {
        // Each enabled effect becomes its ID, a dash, and its parameters as name=value joined by
        // '+'; effects are then joined by '|'. A null collection gives NO_FX, while a collection
        // with no enabled effects gives an empty string.
        var effectsStr = Effects != null
            ? string.Join("|", Effects.Where(fx => fx.IsEnabled).Select(fx =>
                $"{fx.EffectDescription?.ID}-" +
                string.Join("+", fx.EffectDescription?.Parameters
                                    .Select(p => $"{p.Name}={fx.GetValueAsString(p)}") ??
                                Array.Empty<string>())))
            : "NO_FX";

        // Time and insets are rounded to whole numbers, so requests at 1.2 and 1.4 seconds produce
        // the same string. Rotation is written as the enum's integer value, not degrees. Field
        // order is part of the string, so reordering changes every fingerprint built from it.
        var info = string.Join("|", [
            effectsStr,
            (long)Math.Round(Time.TotalSeconds),
            (long)Math.Round(Insets.Left),
            (long)Math.Round(Insets.Top),
            (long)Math.Round(Insets.Right),
            (long)Math.Round(Insets.Bottom),
            FlipVertically,
            FlipHorizontally,
            (int)NativeRotation,
            FullSizeImage,
            AlphaType.ToString()
        ]);

        // The override is appended only when present, so a request without one ends at the alpha
        // type.
        if (ThumbnailSizeOverride != null)
        {
            info += $"|{ThumbnailSizeOverride.Value}";
        }

        return info;
    }

    /// <summary>
    /// Hashes the settings without the file name, so equal settings on different files give the
    /// same value.
    /// </summary>
    public string BuildTransformFingerprint()
    {
        return BuildRequestInfo().Hash(true);
    }

    /// <summary>
    /// Combines the settings, the file name and the file's state. For an existing file this adds
    /// its length, creation time and last-write time, so editing or replacing the file changes the
    /// result; a missing file only adds NOT_FOUND.
    /// </summary>
    public string BuildFingerprint()
    {
        try
        {
            // FileInfo can throw for a malformed path, and the catch below turns that into a hash
            // marked INVALID_FILENAME instead of an exception.
            var fi = new FileInfo(Filename);

            // If the item is from the web, the file doesn't exist.
            var data = !fi.Exists
                ? string.Join("|", [
                    BuildRequestInfo(),
                    Filename,
                    "NOT_FOUND"
                ])
                : string.Join("|", [
                    BuildRequestInfo(),
                    Filename,
                    "EXISTS",
                    fi.Length,
                    fi.CreationTimeUtc.ToUnixTimestamp(),
                    fi.LastWriteTimeUtc.ToUnixTimestamp(),
                ]);

            return data.Hash(true);
        }
        catch
        {
            // Invalid path
            return string.Join("|", [
                BuildRequestInfo(),
                Filename,
                "INVALID_FILENAME"
            ]).Hash(true);
        }
    }

    /// <summary>
    /// The container id is left empty and the target id identifies the reference. User-initiated
    /// requests get high priority and others normal, and the transformation is attached only when
    /// requested.
    /// </summary>
    public AddMediaReference ToAddMediaRequestV2(bool includeTransformation)
    {
        return new AddMediaReference
        {
            Id = new ReferenceIdentifier
            {
                ContainerId = string.Empty,
                Uuid = TargetID.ToString()
            },
            Url = Filename,
            Priority = WasRequestUserInitiated ? Priority.High : Priority.Normal,
            UserInitiated = WasRequestUserInitiated,
            Transformation = includeTransformation ? ToTransformationV2() : null
        };
    }

    /// <summary>
    /// Uses the same identity and priority rules as ToAddMediaRequestV2, but always includes the
    /// transformation.
    /// </summary>
    public ApplyTransformation ToApplyTransformRequestV2()
    {
        return new ApplyTransformation
        {
            Id = new ReferenceIdentifier
            {
                ContainerId = string.Empty,
                Uuid = TargetID.ToString()
            },
            Transformation = ToTransformationV2(),
            Priority = WasRequestUserInitiated ? Priority.High : Priority.Normal,
            UserInitiated = WasRequestUserInitiated
        };
    }

    /// <summary>
    /// The version 1 service knows a reference by its uuid alone and takes only the preview size
    /// as its transformation.
    /// </summary>
    public Pro.SerializationInterop.RVProtoData.MediaManagement.v1.AddMediaReference ToAddMediaRequestV1(bool includeTransformation)
    {
        // The size is always the full preview size, whatever FullSizeImage or
        // ThumbnailSizeOverride say.
        var previewSize = MediaThumbnailSize.FullPreviewSize.Cast<uint>();
        return new Pro.SerializationInterop.RVProtoData.MediaManagement.v1.AddMediaReference
        {
            Uuid = TargetID.ToString(),
            Url = Filename,
            Transformation = includeTransformation ? new() { Width = previewSize.X, Height = previewSize.Y } : null
        };
    }

    public Pro.SerializationInterop.RVProtoData.MediaManagement.v1.ApplyTransformation ToApplyTransformRequestV1()
    {
        var previewSize = MediaThumbnailSize.FullPreviewSize.Cast<uint>();
        return new Pro.SerializationInterop.RVProtoData.MediaManagement.v1.ApplyTransformation
        {
            Uuid = TargetID.ToString(),
            Transformation = new() { Width = previewSize.X, Height = previewSize.Y }
        };
    }

    public Transformation ToTransformationV2()
    {
        var previewSize = MediaThumbnailSize.FullPreviewSize.Cast<uint>();

        // Rotation is sent in degrees through GetValue, and UseDefaultNativeRotation is set when
        // the rotation was never initialized. A time of -1 passes through as position -1, and
        // Width and Height use the full preview size rather than PreviewSize.
        var transformation = new Transformation
        {
            Position = (float)Time.TotalSeconds,
            Rotation = (int)NativeRotation.GetValue(),
            Width = previewSize.X,
            Height = previewSize.Y,
            InsetsTop = (float)Insets.Top,
            InsetsRight = (float)Insets.Right,
            InsetsBottom = (float)Insets.Bottom,
            InsetsLeft = (float)Insets.Left,
            FlipHorizontally = FlipHorizontally,
            FlipVertically = FlipVertically,
            AlphaType = AlphaType.ToProtoAlphaType(),
            UseDefaultNativeRotation = !NativeRotationInitialized
        };

        // All effects are serialized here, enabled or not, whereas BuildRequestInfo keeps only the
        // enabled ones.
        if (Effects != null)
        {
            transformation.Effects.AddRange(Effects.Select(e => e.Serialize()));
        }

        return transformation;
    }
}
