/*
 * Caches values of type T by Uri, downloading the bytes over HTTP on a cache miss and passing them
 * to a subclass's Convert. GetAsync goes through the async cache's GetOrAddAsync with FetchAsync
 * as the factory. FetchAsync holds the shared semaphore during each attempt, so the number of
 * concurrent downloads is bounded by maximumParalellDownloads. It tries up to three times, logs
 * each failure, and yields default if every attempt fails.
 */
using Pro.Common.Cache.AsyncCache;
using Pro.Common.Concurrency;
using Pro.Common.HTTP;
using Pro.Common.Logging;
using ProPresenter.DO.Cache;
using RestSharp;
using System;
using System.IO.Abstractions;
using System.Threading.Tasks;

namespace ProPresenter.DO
{
    public abstract class FileBackedCacheService<T> : IUriCacheService<T>
    {
        const int MAX_DOWNLOAD_ATTEMPTS = 3;

        readonly IAsyncCache<Uri, T> _cache;
        readonly ISemaphore _concurrentDownloadSemaphore;
        readonly IRestClientFactory _restClientFactory;
        readonly ILogger _logger;


        protected FileBackedCacheService(
            IRestClientFactory restClientFactory,
            ILogger logger,
            ISemaphoreFactory semaphoreFactory,
            ICacheFactory cacheFactory,
            IFileSystem fileSystem,
            int maximumParalellDownloads,
            int inMemoryCacheCapacity)
        {
            _restClientFactory = restClientFactory;
            _logger = logger;
            _concurrentDownloadSemaphore = semaphoreFactory.Create(maximumParalellDownloads);
            _cache = cacheFactory.CreateAsyncCache<Uri, T>(inMemoryCacheCapacity, TimeSpan.Zero);
        }

        public async Task<T> GetAsync(Uri uri)
        {
            if (uri is null)
            {
                // A null uri returns default without touching the cache or the network.
                return default;
            }

            return await _cache.GetOrAddAsync(uri, FetchAsync);
        }

        async Task<T> FetchAsync(Uri uri)
        {
            var downloadAttemptIndex = 0;
            // Attempts use indexes 0, 1 and 2, so the download runs three times at most; after the
            // third failure the loop exits and default is returned.
            while (downloadAttemptIndex < MAX_DOWNLOAD_ATTEMPTS)
            {
                await _concurrentDownloadSemaphore.WaitAsync(); // The amount of time downloads/IO take is more can vary by a lot more, so rate limit that not caching.
                try
                {
                    var client = _restClientFactory.Get(options =>
                    {
                        options.BaseUrl = uri;
                    });
                    var bytes = await client.DownloadDataAsync(new RestRequest());
                    // Convert runs inside the try and while the semaphore is held, so an exception
                    // from Convert is logged and retried just like a download failure.
                    return Convert(bytes);
                }
                catch (Exception e)
                {
                    _logger.Error("[{0}]Failed to load image from {1} - {2}", GetType().Name, uri, e);
                }
                finally
                {
                    // Releasing in finally returns the permit on both the successful return and a
                    // failed attempt; otherwise each failure would permanently shrink the download
                    // limit.
                    _concurrentDownloadSemaphore.Release();
                }
                downloadAttemptIndex++;
            }

            return default;
        }

        protected abstract T Convert(byte[]? bytes);
    }
}
