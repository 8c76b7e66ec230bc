/*
 * Supplies bitmaps for URIs: it takes bytes from a file-system cache under the thumbnail cache
 * folder and decodes them on the imaging threads. Empty bytes or a decode error give
 * NullableBitmapSource.Default, which wraps null, so callers check the converted bitmap rather
 * than catch exceptions.
 */
using System.IO;
using Pro.Common.Background;
using Pro.Common.Logging;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Utility;

namespace ProPresenter.DO.Cache;

[AsyncDisposable(new[] { "_fileSystemCache" }, AsyncExecutorFieldName = "_asyncExecutor")]
public partial class UrlBitmapThumbnailCacheService : IUriCacheService<NullableBitmapSource>
{
    // Up to ten image downloads may run at once, and cached files unused for 30 days are deleted.
    private const int MAXIMUM_PARALLEL_DOWNLOADS = 10;
    private const string CACHE_BASE_SUB_DIRECTORY = "OnlineImageCache";

    private static readonly TimeSpan CACHE_EVICTION_TIMEOUT = TimeSpan.FromDays(30);

    private readonly IUriCacheService<byte[]> _fileSystemCache;
    private readonly ILogger _logger;
    private readonly IBitmapImageDecoder _decoder;
    private readonly IAsyncExecutor _asyncExecutor;

    public UrlBitmapThumbnailCacheService(IFileSystemUriCacheServiceFactory fileSystemCacheFactory,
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

    // Task.Run keeps the awaits off the calling thread; only the decode runs on ImagingThreads.
    public Task<NullableBitmapSource> GetAsync(Uri uri)
    {
        return Task.Run(async () =>
        {
            var bytes = await _fileSystemCache.GetAsync(uri);
            return await ImagingThreads.RunAsync(() => Convert(bytes));
        });
    }

    private NullableBitmapSource Convert(byte[] bytes)
    {
        // The file-system cache returns an empty array for failures and cooldowns, so this yields
        // the shared instance that wraps null.
        if (bytes.Length == 0)
        {
            return NullableBitmapSource.Default;
        }

        try
        {
            return new NullableBitmapSource(_decoder.DecodeImage(bytes));
        }
        catch (Exception e)
        {
            // The log entry includes the whole payload as space-separated hex bytes.
            _logger.Error("[{0}] Failed to decode image:{1}\n{2}", nameof(UrlBitmapThumbnailCacheService), string.Join(" ", bytes.Select(b=>b.ToString("X"))), e);
            return NullableBitmapSource.Default;
        }
    }
}
