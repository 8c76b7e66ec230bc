using System.Reactive.Linq;
using ProPresenter.Controller.Outputs.ssAPI;
using ProPresenter.DO.Media;
using static ProPresenter.DO.Media.IMetadataLoader;

namespace ProPresenter.Controller.Media;

/// <summary>
/// Handles communication with the output service to get media metadata.
/// </summary>
public class LegacyMetadataLoader : IMetadataLoader
{
    public IObservable<IIdentifiedResult> WhenMediaReferenceChanged { get; } = Observable.Empty<IIdentifiedResult>();

    public IObservable<IIdentifiedResult> WhenMediaReferenceChangedFor(Guid mediaReferenceId) =>
        WhenMediaReferenceChanged.Where(r => r is UuidIdentifiedResult result && result.Identifier == mediaReferenceId);

    /// <summary>
    /// This loader knows media only by the file a request names, not by reference id, so it has no
    /// thumbnail to give for an id.
    /// </summary>
    public Task<System.Windows.Media.Imaging.BitmapSource> GetThumbnailAsync(Guid mediaReferenceId, Pro.Common.Mathematics.Vector2<int> size) =>
        Task.FromResult<System.Windows.Media.Imaging.BitmapSource>(null);

    public Task<System.Windows.Media.Imaging.BitmapSource> GetRenderedThumbnailAsync(Guid mediaReferenceId, Pro.Common.Mathematics.Vector2<int> size) =>
        GetThumbnailAsync(mediaReferenceId, size);

    public LegacyMetadataLoader(IMediaMetadataLoadQueue queue,
                                IMediaMetadataCacheService cacheService)
    {
        _metadataLoadQueue = queue;
        _metadataCache = cacheService;
    }

    /// <summary>
    /// Cached data is used only when it records alpha-channel support and its thumbnail loads;
    /// otherwise the file is loaded again and the fresh result replaces the cache entry.
    /// </summary>
    public async Task<IResult> LoadMetadataAsync(MediaMetadataRequest request, bool bypassCache = false)
    {
        // If we aren't explicitly bypassing trying to load the metadata from a cached
        // version, try to do that.
        if(!bypassCache
            && _metadataCache.TryGetCachedMetadata(request, out var thumbnailPath, out var cachedMetadata))
        {
            // Entries without a known alpha-channel value are treated as stale and reloaded.
            if (cachedMetadata.SupportsAlphaChannel.HasValue)
            {
                var cachedThumbail = Pro.Common.Utility.ImageHelper.LoadImage(thumbnailPath);
                if(cachedThumbail is not null)
                {
                    return new IMetadataLoader.SuccessfulResult(cachedMetadata, cachedThumbail);
                }
            }
        }

        // Otherwise, load it through the queue and cache a successful result.
        var result = await _metadataLoadQueue.LoadMetadata(request).ConfigureAwait(false);
        // Failed results are not cached, so a later request retries the load.
        if(result is IMetadataLoader.SuccessfulResult successfulResult)
        {
            _metadataCache.CacheMetadata(request, successfulResult.Metadata, successfulResult.Thumbnail);
        }

        return result;
    }

    private readonly IMediaMetadataLoadQueue _metadataLoadQueue;
    private readonly IMediaMetadataCacheService _metadataCache;
}
