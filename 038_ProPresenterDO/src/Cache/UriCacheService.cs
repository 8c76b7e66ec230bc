/*
 * Fetches a URI's bytes through the base class download and converts them with the subclass's
 * Convert, without storing anything on disk. The time-to-live is passed on to the base cache.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Pro.Common.Cache.AsyncCache;
using Pro.Common.Concurrency;
using Pro.Common.HTTP;
using Pro.Common.Logging;

namespace ProPresenter.DO.Cache;

public abstract class UriCacheService<T> : UriCacheServiceBase<T>
{
    private readonly ILogger _logger;

    protected abstract T Convert(byte[] bytes);

    protected UriCacheService(IRestClientFactory restClientFactory, ILogger logger, ISemaphoreFactory semaphoreFactory,
        ICacheFactory cacheFactory,
        int maximumParalellDownloads,
        int cacheCapacity,
        TimeSpan cacheTimeToLive, T defaultValue) : base(
        restClientFactory, logger, semaphoreFactory,
        cacheFactory, maximumParalellDownloads, cacheCapacity, cacheTimeToLive, defaultValue)
    {
        _logger = logger;
    }

    protected sealed override async Task<T> FetchAsync(Uri key)
    {
        var imageBytes = await FetchOnlineAsync(key);
        // A failed download yields an empty array, which still goes to Convert. Any exception is
        // logged with the bytes as hex, and DefaultValue is returned instead.
        try
        {
            return Convert(imageBytes);
        }
        catch (Exception e)
        {
            _logger.Error("[{0}]Failed to convert {1} to {2}\n{3}", GetType().Name, string.Join(" ", imageBytes.Select(b => b.ToString("X2"))), typeof(T), e);
        }
        
        return DefaultValue;
    }
}
