/*
 * Caches values of TValue per URI in an async cache built by the factory, with subclasses
 * supplying FetchAsync to produce a value on a miss. FetchOnlineAsync gives subclasses a retrying
 * download that is throttled by one semaphore shared by all downloads of this instance.
 */
using System;
using System.Threading.Tasks;
using Pro.Common.Cache.AsyncCache;
using Pro.Common.Concurrency;
using Pro.Common.HTTP;
using Pro.Common.Logging;
using RestSharp;

namespace ProPresenter.DO.Cache;

public abstract class UriCacheServiceBase<TValue> : IUriCacheService<TValue>
{
    private const int MAX_DOWNLOAD_ATTEMPTS = 3;
    
    private readonly IAsyncCache<Uri, TValue> _cache;
    private readonly ISemaphore _concurrentDownloadSemaphore;
    private readonly IRestClientFactory _restClientFactory;
    private readonly ILogger _logger;

    protected TValue DefaultValue { get; }

    protected abstract Task<TValue> FetchAsync(Uri key);

    protected UriCacheServiceBase(
        IRestClientFactory restClientFactory,
        ILogger logger,
        ISemaphoreFactory semaphoreFactory,
        ICacheFactory cacheFactory,
        int maximumParalellDownloads,
        int cacheCapacity,
        TimeSpan cacheTimeToLive, TValue defaultValue)
    {
        this._restClientFactory = restClientFactory;
        _logger = logger;
        _concurrentDownloadSemaphore = semaphoreFactory.Create(maximumParalellDownloads);
        _cache = cacheFactory.CreateAsyncCache<Uri, TValue>(
            cacheCapacity, cacheTimeToLive);
        DefaultValue = defaultValue;
    }

    public Task<TValue> GetAsync(Uri uri)
        => uri == null! ? Task.FromResult(DefaultValue) : _cache.GetOrAddAsync(uri, FetchAsync);

    /// <summary>Starts fetching the address into the cache without waiting for it.</summary>
    public void Prefetch(Uri uri) => _ = GetAsync(uri);

    public ValueTask DisposeAsync()
    {
        (_cache as IDisposable)?.Dispose();
        return ValueTask.CompletedTask;
    }

    protected async Task<byte[]> FetchOnlineAsync(Uri uri)
    {
        int downloadAttemptIndex = 0;
        while (downloadAttemptIndex < MAX_DOWNLOAD_ATTEMPTS)
        {
            // The semaphore is held for a single attempt and released in finally, so at most
            // maximumParalellDownloads requests run at once and each retry waits its turn again.
            await _concurrentDownloadSemaphore.WaitAsync();
            try
            {
                // A client is built for each attempt with the URI as its base URL, so the empty
                // RestRequest fetches the URI itself.
                var restClient = _restClientFactory.Get(options => options.BaseUrl = uri);
                var response = await restClient.ExecuteAsync(new RestRequest());
                // Null RawBytes counts as a failure even when the status is successful.
                if (response.IsSuccessful && response.RawBytes != null)
                {
                    return response.RawBytes;
                }
                
                _logger.Error("[{0}]Failed to load image from {1} - StatusCode: {2}", GetType().Name, uri,
                    response.StatusCode);
            }
            finally
            {
                _concurrentDownloadSemaphore.Release();
            }

            ++downloadAttemptIndex;
        }

        // After three unsuccessful responses an empty array is returned, which the subclass's
        // conversion then has to handle.
        return [];
    }
}
