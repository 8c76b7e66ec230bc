/*
 * Loads HLS stream thumbnails at a given size, gets provider thumbnails and resolves provider
 * stream URLs.
 */
using System.Threading.Tasks;
using Pro.Common.Mathematics;
using Pro.Common.Time;
using System.Windows.Media.Imaging;

namespace ProPresenter.DO.Media;

public interface IHlsStreamThumbnailLoader
{
	/// <summary>
	/// seekTime is optional and defaults to null.
	/// </summary>
	Task<HlsStreamThumbnailResult> LoadAsync(string url, Vector2<int> size, TimeSlice? seekTime = null);

	Task<BitmapSource> LoadProviderThumbnailAsync(string mediaId, string renditionId, Vector2<int> size);

	Task<string> ResolveProviderStreamUrlAsync(string mediaId, string renditionId, string contentVersion);

	/// <summary>
	/// A long counter for provider thumbnails.
	/// </summary>
	long ProviderThumbnailEpoch { get; }
}
