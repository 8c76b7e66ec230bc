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
    public IObservable<IdentifiedResult> WhenMediaReferenceChanged { get; } = Observable.Empty<IdentifiedResult>();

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
