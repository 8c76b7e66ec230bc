/*
 * Declares part of a media metadata loader contract. Callers can watch per-reference results as an
 * observable, request metadata loading with an optional transform, and fetch plain or rendered
 * thumbnails at a given pixel size. The nested records are the result shapes; the reference state
 * pairs availability, metadata and thumbnail display.
 */
using System.Windows.Media.Imaging;
using Pro.Common.Mathematics;
using AssetSpec = Pro.Common.Mathematics.Vector2<int>;

namespace ProPresenter.DO.Media;

public partial interface IMetadataLoader
{
    IObservable<IIdentifiedResult> WhenMediaReferenceChangedFor(Guid mediaReferenceId);
    Task<IMetadataLoader.IResult> LoadMetadataAsync(MediaMetadataRequest request, bool applyTransform = false);
    Task<BitmapSource?> GetThumbnailAsync(Guid mediaReferenceId, AssetSpec size);
    Task<BitmapSource?> GetRenderedThumbnailAsync(Guid mediaReferenceId, AssetSpec size);

    public sealed record MediaReferenceState(
        MediaAvailability AssetAvailability,
        MediaMetadata? Metadata,
        ThumbnailDisplay? Thumbnail
    )
    {
        public MediaMetadata? ProbedMetadata
        {
            // Yields null while the asset is downloading or missing, so readers don't get Metadata
            // that may not match the asset. Every other availability passes Metadata through
            // unchanged.
            get => AssetAvailability switch
            {
                MediaAvailability.Downloading or MediaAvailability.Missing => null,
                _ => this.Metadata
            };
        }
    }

    /// <summary>
    /// Base of the three thumbnail display cases declared here: ready with its reference id,
    /// unchanged, or placeholder.
    /// </summary>
    public abstract record ThumbnailDisplay;

    /// <summary>Image is ready for display.</summary>
    public sealed record ThumbnailReady(Guid MediaReferenceId) : ThumbnailDisplay;

    /// <summary>Previously-displayed image unchanged.</summary>
    public sealed record ThumbnailUnchanged : ThumbnailDisplay;

    /// <summary>Placeholder while image loads.</summary>
    public sealed record ThumbnailPlaceholder : ThumbnailDisplay;

    public record MediaReferenceStateResult(MediaReferenceState State) : IResult;

    public record ImportedResult(Guid MediaReferenceId, string FinalUrl) : IResult;

    public record FailedResult(bool NoAsset = false, bool CoreReferenceError = false) : IResult;

    public record PendingResult() : IResult;

    public record ThumbnailDecodedResult() : IResult;

    /// <summary>
    /// Pairs any result with the Guid it concerns, implementing the IIdentifiedResult type that
    /// WhenMediaReferenceChangedFor streams.
    /// </summary>
    public record UuidIdentifiedResult(Guid Identifier, IResult Result) : IIdentifiedResult;
}
