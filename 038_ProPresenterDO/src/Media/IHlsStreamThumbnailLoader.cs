using System.Threading.Tasks;
using System.Windows.Media.Imaging;
using Pro.Common.Mathematics;
using Pro.Common.Time;

namespace ProPresenter.DO.Media
{
	/// <summary>
	/// Supplies a still picture for an HLS stream's URL. A live stream has no moment to grab, so its poster
	/// came from somewhere the editing side can supply without understanding the stream protocol.
	/// </summary>
	public interface IHlsStreamThumbnailLoader
	{
		/// <summary>
		/// Loads the picture a stream is represented by - the grab URL's thumbnail, or a
		/// thumbnail-grabber still seeked to <paramref name="seekTime"/> when the URL serves
		/// no usable thumbnail. <paramref name="seekTime"/> centers the live edge for grid
		/// thumbnails; a null seek takes the grabber's own near-live sample (single
		/// thumbnails, which have no hover to scrub).
		/// </summary>
		Task<HlsStreamThumbnailResult> LoadAsync(string url, Vector2<int> size, TimeSlice? seekTime = null);

		/// <summary>
		/// Loads the live snapshot of one rendition of a catalog-described media library
		/// item. Resolves the rendition's grab URL (Cloud-signed at the effective
		/// content version, cached under the health monitor's read-tier budget) and
		/// delegates to <see cref="LoadAsync"/> - so HLS landscape renditions grab the
		/// live edge, while MOV/MP4 renditions and a manifest-only item resolve to a
		/// null-source media the still reader passes through to the user's configured
		/// thumbnail image. Completes with null only when the item's metadata is not yet
		/// folded (a catalog the library has not read).
		/// </summary>
		Task<BitmapSource> LoadProviderThumbnailAsync(string mediaId, string renditionId, Vector2<int> size);

		/// <summary>
		/// Resolves the rendition URL the host should hand the Media Service for a
		/// provider-described item. Two cases, kept in one place so every caller decides
		/// the same way: an Toolbox-indexed item names its rendition through the
		/// item's Toolbox version (the <c>type</c> "rendition" and per-type
		/// <c>hls</c> bindings Toolbox returns per subscribing action), and a
		/// Cloud-published item falls back to the candidate the catalog binding
		/// reconciliation picked. Returns null when Cloud knows nothing, the version
		/// is topical but not ours, or no acceptable asset matches the rendition.
		/// </summary>
		Task<string> ResolveProviderStreamUrlAsync(string mediaId, string renditionId, string contentVersion);

		/// <summary>
		/// Advances whenever Toolbox applies a changed result list - a grab-URL envelope
		/// is a signed URL that rotates on the provider's cadence, so thumbnails cached
		/// from an earlier envelope are stale even when the item itself is unchanged, and
		/// a cached null may be a rival host's outage rather than provider-wide.
		/// </summary>
		long ProviderThumbnailEpoch { get; }
	}
}
