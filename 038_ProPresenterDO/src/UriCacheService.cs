/*
 * Caches values that are fetched from URIs and built from their downloaded bytes by a subclass. On
 * a cache miss the bytes are downloaded under a shared semaphore that limits concurrent downloads.
 * Any failure is retried, up to three attempts, and the bytes are handed to Convert.
 */
using System;
using System.Threading.Tasks;
using Pro.Common.Cache.AsyncCache;
using Pro.Common.Concurrency;
using Pro.Common.HTTP;
using Pro.Common.Logging;
using RestSharp;

namespace ProPresenter.DO
{
    public abstract class UriCacheService<T> : IUriCacheService<T>
    {
        private const int MAX_DOWNLOAD_ATTEMPTS = 3;

        private readonly IAsyncCache<Uri, T> _cache;
        private readonly ISemaphore _concurrentDownloadSemaphore;
        private readonly IRestClientFactory _restClientFactory;
        private readonly ILogger _logger;

        protected UriCacheService(IRestClientFactory restClientFactory, ILogger logger,
            ISemaphoreFactory semaphoreFactory, ICacheFactory cacheFactory,
            int maximumParalellDownloads, int cacheCapacity, int cacheTimeToLive)
        {
            _restClientFactory = restClientFactory;
            _logger = logger;
            _concurrentDownloadSemaphore = semaphoreFactory.Create(maximumParalellDownloads);
            _cache = cacheFactory.CreateAsyncCache<Uri, T>(cacheCapacity, TimeSpan.FromMinutes(cacheTimeToLive));
        }

        public async Task<T> GetAsync(Uri uri)
        {
            // A null URI gives the default value without touching the cache.
            if (uri == null) return default;

            return await _cache.GetOrAddAsync(uri, FetchAsync);
        }

        private async Task<T> FetchAsync(Uri uri)
        {
            int downloadAttemptIndex = 0;
            while (downloadAttemptIndex < MAX_DOWNLOAD_ATTEMPTS)
            {
                // The semaphore slot is held for one attempt only and released in finally, so a
                // failing URI does not block other downloads between retries.
                await _concurrentDownloadSemaphore.WaitAsync();

                try
                {
                    byte[] data = await _restClientFactory.Get(uri)
                        .DownloadDataAsync(new RestRequest());

                    // A Convert exception is caught like a download error and leads to another
                    // attempt.
                    return Convert(data);
                }
                catch (Exception e)
                {
                    _logger.Error("[{0}]Failed to load image from {1} - {2}", GetType().Name, uri, e);
                }
                finally
                {
                    _concurrentDownloadSemaphore.Release();
                }

                downloadAttemptIndex++;
            }

            // After three failed attempts the default value is returned; an error has been logged
            // for each attempt.
            return default;
        }

        protected abstract T Convert(byte[] bytes);
    }
}
