using System;
using System.Threading.Tasks;
using System.Windows.Media.Imaging;
using Pro.Common.Mathematics;

namespace ProPresenter.DO.Media;

/// <summary>
/// Access to <see cref="MediaMetadata"/>. Loads from cache. Passes the request to the <see cref="MediaMetadataProbe"/> if the data is not present, or is out of date.
/// </summary>
public partial interface IMetadataLoader
{
   /// <summary>
   /// Notify you of new metadata. This is the <em>only</em> way to get new metadata other than polling <see cref="LoadMetadataAsync"/> to block/wait for new metadata.
   /// If you're doing that, and the new metadata just so happens to equal the old metadata, this may result in a deadlock or timeout.
   /// You have been warned.
   /// The <see cref="IDisposable"/> this function returns only removes that flavor of nuance from your immediate worries.
   /// </summary>
   IObservable<IIdentifiedResult> WhenMediaReferenceChangedFor(Guid mediaReferenceId);

   Task<IResult> LoadMetadataAsync(MediaMetadataRequest request, bool applyTransform = false);

   /// <summary>
   /// Get the thumbnail for a media reference.
   /// If no metadata is found, probe for metadata and return after thumbnail is generated.
   /// If no thumbnail is found, generate a thumbnail after probing metadata.
   /// </summary>
   Task<BitmapSource> GetThumbnailAsync(Guid mediaReferenceId, Vector2<int> size);

   Task<BitmapSource> GetRenderedThumbnailAsync(Guid mediaReferenceId, Vector2<int> size);

   /// <summary>
   /// The current state for a media reference: its assigned asset's availability,
   /// its latest recorded metadata, and what its thumbnail should display.
   /// <see cref="ProbedMetadata"/> is <see cref="Metadata"/> only while the asset is neither
   /// downloading nor missing.
   /// </summary>
   /// <param name="AssetAvailability">Whether the media reference's assigned asset is present on the system.</param>
   /// <param name="Metadata">The latest recorded metadata for this media reference, if any has been obtained.</param>
   /// <param name="Thumbnail">What the media reference's thumbnail should display.</param>
   public sealed record MediaReferenceState(
      MediaAvailability AssetAvailability,
      MediaMetadata Metadata,
      ThumbnailDisplay Thumbnail)
   {
      /// <summary>
      /// <see cref="Metadata"/> exists, but not while the asset is downloading or missing.
      /// <para>
      /// While downloading, the recorded metadata refers to a <em>previous</em> asset of the media
      /// reference, so it must not be decoded to produce a thumbnail or preview.
      /// </para>
      /// </summary>
      public MediaMetadata ProbedMetadata => AssetAvailability
         is MediaAvailability.Downloading or MediaAvailability.Missing
         ? null
         : this.Metadata;
   }

   /// <summary>
   /// Thumbnail cases are told apart by type. Of the nested cases, only ThumbnailReady carries
   /// data: a media reference id.
   /// </summary>
   public abstract record ThumbnailDisplay;

   public sealed record ThumbnailReady(Guid MediaReferenceId) : ThumbnailDisplay;

   public sealed record ThumbnailUnchanged() : ThumbnailDisplay;

   public sealed record ThumbnailPlaceholder() : ThumbnailDisplay;

   /// <summary>
   /// This result is just a bundled state of the media reference at sampling time. It is used to determine if a reference's metadata has changed.
   /// </summary>
   public record MediaReferenceStateResult(MediaReferenceState State) : IResult;

   public record ImportedResult(Guid MediaReferenceId, string FinalUrl) : IResult;

   /// <summary>
   /// Every parameter has a default, so a bare FailedResult() is valid and Verdict may be null;
   /// check it before reading Availability.
   /// </summary>
   public record FailedResult(
      bool NoAsset = false,
      bool CoreReferenceError = false,
      MediaVerdict Verdict = null) : IResult;

   public sealed record MediaVerdict(MediaAvailability Availability, bool SnapshotFailed = false)
   {
      /// <summary>
      /// One shared instance. Records compare by value, so new(MediaAvailability.Missing) equals it
      /// too, while a missing verdict with SnapshotFailed set does not.
      /// </summary>
      public static MediaVerdict Missing { get; } = new(MediaAvailability.Missing);
   }

   /// <summary>
   /// Carries no data, so any two instances are equal. Equality also checks the runtime type, so a
   /// record derived from this one never equals a base instance.
   /// </summary>
   public record PendingResult : IResult;

   /// <summary>
   /// Metadata and thumbnail loaded together, as the legacy and version 1 loaders report them.
   /// </summary>
   public record SuccessfulResult(MediaMetadata Metadata, BitmapSource Thumbnail) : IResult;

   public record ThumbnailDecodedResult : IResult;

   /// <summary>
   /// Pairs a result with a Guid. It implements IIdentifiedResult, the element type of the sequence
   /// from WhenMediaReferenceChangedFor.
   /// </summary>
   public record UuidIdentifiedResult(Guid Identifier, IResult Result) : IIdentifiedResult;
}
