/*
 * Builds FileSystemUriCacheService instances that share the injected HTTP client factory, logger,
 * file system, executor, semaphore factory and clock, while each caller chooses its own download
 * limit, eviction timeout and cache folder.
 */
using System.IO.Abstractions;
using Pro.Common.Background;
using Pro.Common.Concurrency;
using Pro.Common.HTTP;
using Pro.Common.Logging;
using Pro.Common.Time;

namespace ProPresenter.DO.Cache;

public class FileSystemUriCacheServiceFactory : IFileSystemUriCacheServiceFactory
{
    private readonly IRestClientFactory _restClientFactory;
    private readonly ILogger _logger;
    private readonly IFileSystem _fileSystem;
    private readonly IAsyncExecutor _asyncExecutor;
    private readonly ISemaphoreFactory _semaphoreFactory;
    private readonly ICurrentTime _currentTime;

    public FileSystemUriCacheServiceFactory(IRestClientFactory restClientFactory,
                                            ILogger logger,
                                            IFileSystem fileSystem,
                                            IAsyncExecutor asyncExecutor,
                                            ISemaphoreFactory semaphoreFactory,
                                            ICurrentTime currentTime)
    {
        _restClientFactory = restClientFactory;
        _logger = logger;
        _fileSystem = fileSystem;
        _asyncExecutor = asyncExecutor;
        _semaphoreFactory = semaphoreFactory;
        _currentTime = currentTime;
    }

    /// <summary>
    /// Each call returns a new service with its own prefetch loop, failure records, in-flight table
    /// and semaphores, so two services on the same folder share only the files on disk.
    /// </summary>
    public IUriCacheService<byte[]> Create(int maximumParalellDownloads, TimeSpan cacheEvictionTimeout, string cacheFolder)
    {
        return new FileSystemUriCacheService(_restClientFactory, _logger, _semaphoreFactory, _fileSystem, _asyncExecutor, _currentTime, maximumParalellDownloads, cacheEvictionTimeout, cacheFolder);
    }
}
