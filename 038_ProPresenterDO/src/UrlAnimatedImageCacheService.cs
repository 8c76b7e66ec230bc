/*
 * Caches animated WebP images fetched by URI. It allows two concurrent downloads and keeps up to
 * 20 entries with a 30-minute time to live.
 */
using System.Linq;
using Pro.Common.Cache.AsyncCache;
using Pro.Common.Concurrency;
using Pro.Common.HTTP;
using Pro.Common.Logging;
using Pro.Common.Utility;
using Pro.UI.Controls.Images;
using WebPWrapper;

namespace ProPresenter.DO
{
    public class UrlAnimatedImageCacheService : UriCacheService<AnimatedImage>
    {
        private const int MAXIMUM_PARALLEL_DOWNLOADS = 2;
        private const int CACHE_MAXIMUM_CAPACITY = 20;
        private const int CACHE_TIME_TO_LIVE_IN_MINUTES = 30;

        /// <summary>
        /// A single WebP decoder per service instance is shared by all Convert calls.
        /// </summary>
        private readonly WebP _webp = new WebP();

        public UrlAnimatedImageCacheService(
            IRestClientFactory restClientFactory, ILogger logger,
            ISemaphoreFactory semaphoreFactory, ICacheFactory cacheFactory)
            : base(restClientFactory, logger, semaphoreFactory, cacheFactory,
                MAXIMUM_PARALLEL_DOWNLOADS, CACHE_MAXIMUM_CAPACITY, CACHE_TIME_TO_LIVE_IN_MINUTES)
        {
        }

        protected override AnimatedImage Convert(byte[] bytes)
        {
            // Each decoded frame keeps its duration, and a frame without a bitmap yields a null
            // image source.
            var frames = _webp.AnimDecode(bytes)
                .Select(frame => new AnimatedImageFrame(frame.Duration, frame.Bitmap?.ToBitmapSource()))
                .ToList();
            return new AnimatedImage(frames);
        }
    }
}
