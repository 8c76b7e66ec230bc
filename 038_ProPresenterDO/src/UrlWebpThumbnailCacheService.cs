/*
 * Caches still WebP thumbnails fetched by URI. It allows ten concurrent downloads and keeps up to
 * 200 entries with a 30-minute time to live.
 */
using System.Windows.Media;
using Pro.Common.Cache.AsyncCache;
using Pro.Common.Concurrency;
using Pro.Common.HTTP;
using Pro.Common.Logging;
using Pro.Common.Utility;
using WebPWrapper;

namespace ProPresenter.DO
{
    public class UrlWebpThumbnailCacheService : UriCacheService<ImageSource>
    {
        private const int MAXIMUM_PARALLEL_IMAGE_DOWNLOADS = 10;
        private const int CACHE_MAXIMUM_CAPACITY = 200;
        private const int CACHE_TIME_TO_LIVE_IN_MINUTES = 30;

        private readonly WebP _webp = new WebP();

        public UrlWebpThumbnailCacheService(IRestClientFactory restClientFactory, ILogger logger,
            ISemaphoreFactory semaphoreFactory, ICacheFactory cacheFactory)
            : base(restClientFactory, logger, semaphoreFactory, cacheFactory, MAXIMUM_PARALLEL_IMAGE_DOWNLOADS,
                CACHE_MAXIMUM_CAPACITY, CACHE_TIME_TO_LIVE_IN_MINUTES)
        {
        }

        protected override ImageSource Convert(byte[] bytes)
        {
            // Decodes a single image; a decode exception is caught by the base class and the
            // download is retried.
            return _webp.Decode(bytes).ToBitmapSource();
        }
    }
}
