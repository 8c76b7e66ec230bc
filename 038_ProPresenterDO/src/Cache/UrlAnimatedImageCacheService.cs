/*
 * Supplies animation frames for URIs: it takes bytes from a file-system cache under the thumbnail
 * cache folder and decodes them on the imaging threads. Empty bytes or a decode error give an
 * empty frame list, so a missing or undecodable resource does not surface as an exception.
 */
using System.IO;
using Pro.Common.Animation;
using Pro.Common.Background;
using Pro.Common.Logging;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Utility;

namespace ProPresenter.DO.Cache;

[AsyncDisposable(new[] { "_fileSystemCache" }, AsyncExecutorFieldName = "_asyncExecutor")]
public partial class UrlAnimatedImageCacheService : IUriCacheService<IReadOnlyList<IAnimationFrame>>
{
    // At most two animated-image downloads run at once, and cached files unused for 30 days are
    // deleted.
    private const int MAXIMUM_PARALLEL_DOWNLOADS = 2;
    private const string CACHE_BASE_SUB_DIRECTORY = "AnimatedImageCache";

    private static readonly TimeSpan CACHE_EVICTION_TIMEOUT = TimeSpan.FromDays(30);

    private readonly IUriCacheService<byte[]> _fileSystemCache;
    private readonly ILogger _logger;
    private readonly IBitmapImageDecoder _decoder;
    private readonly IAsyncExecutor _asyncExecutor;

    public UrlAnimatedImageCacheService(IFileSystemUriCacheServiceFactory fileSystemCacheFactory,
                                        ILogger logger,
                                        IBitmapImageDecoder decoder,
                                        IAsyncExecutor asyncExecutor)
    {
        _fileSystemCache = fileSystemCacheFactory.Create(MAXIMUM_PARALLEL_DOWNLOADS, CACHE_EVICTION_TIMEOUT, Path.Combine(CommonPaths.ThumbnailCache, CACHE_BASE_SUB_DIRECTORY));
        _logger = logger;
        _decoder = decoder;
        _asyncExecutor = asyncExecutor;
    }


    public void Prefetch(Uri uri)
    {
        _fileSystemCache.Prefetch(uri);
    }

    public Task<IReadOnlyList<IAnimationFrame>> GetAsync(Uri uri)
    {
        // Task.Run keeps the awaits off the calling thread; only the decode is sent to
        // ImagingThreads.
        return Task.Run(async () =>
        {
            var bytes = await _fileSystemCache.GetAsync(uri);
            return await ImagingThreads.RunAsync(() => Convert(bytes));
        });
    }

    private IReadOnlyList<IAnimationFrame> Convert(byte[] bytes)
    {
        // The file-system cache returns an empty array for failures and cooldowns, which appears
        // here as no frames.
        if (bytes.Length == 0)
        {
            return [];
        }

        try
        {
            return _decoder.DecodeAnimation(bytes);
        }
        catch (Exception e)
        {
            // The log entry includes the whole payload as space-separated hex bytes.
            _logger.Error("[{0}] Failed to decode animated image:{1}\n{2}", nameof(UrlAnimatedImageCacheService), string.Join(" ", bytes.Select(b => b.ToString("X"))), e);
            return [];
        }
    }
}
