/*
 * Resolves a URI to a T by reading a copy saved in a cache folder and, failing that, downloading
 * it and saving the bytes there. FetchAsync is the miss handler the base cache calls. File names
 * are SHA-1 hashes of the URI. Subclasses supply only Convert, and any conversion failure is
 * logged and yields the default value.
 */
using System;
using System.IO.Abstractions;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Pro.Common.Cache.AsyncCache;
using Pro.Common.Concurrency;
using Pro.Common.HTTP;
using Pro.Common.Logging;

namespace ProPresenter.DO.Cache;

public abstract class FileSystemBackedUriCacheService<T> : UriCacheServiceBase<T>
{
    private readonly ILogger _logger;

    private readonly IFileSystem _fileSystem;
    private readonly string _cacheFolder;
    private readonly T _defaultValue;

    protected abstract T Convert(byte[] bytes);

    protected FileSystemBackedUriCacheService(
        IRestClientFactory restClientFactory,
        ILogger logger,
        ISemaphoreFactory semaphoreFactory,
        ICacheFactory cacheFactory,
        IFileSystem fileSystem,
        int maximumParalellDownloads,
        int cacheCapacity,
        string cacheFolder, T defaultValue) : base(
        restClientFactory,
        logger,
        semaphoreFactory,
        cacheFactory,
        maximumParalellDownloads,
        cacheCapacity,
        TimeSpan.Zero, defaultValue)
    {
        _logger = logger;
        _fileSystem = fileSystem;
        _cacheFolder = cacheFolder;
        _defaultValue = defaultValue;
    }

    protected sealed override async Task<T> FetchAsync(Uri key)
    {
        var fileName = GetFileName(key);
        var filePath = GetFullPath(fileName);

        byte[] imageBytes;

        // Needs a starting value because the out argument below is assigned only when the file
        // exists and has been read.
        T result = default!;

        // A missing folder means nothing has been saved yet, so the folder is created and the disk
        // lookup is skipped. A saved file that fails to convert also falls through to a fresh
        // download.
        if (!_fileSystem.Directory.Exists(_cacheFolder))
        {
            _fileSystem.Directory.CreateDirectory(_cacheFolder);
        }
        else if (_fileSystem.File.Exists(filePath)
                 && TryConvertWithCatch(
                     await _fileSystem.File.ReadAllBytesAsync(filePath).ConfigureAwait(false),
                     out result))
        {
            return result;
        }

        imageBytes = await FetchOnlineAsync(key).ConfigureAwait(false);

        // Bytes are written to disk only if they convert, so a failed download (the empty array
        // from FetchOnlineAsync) is never saved, while the default value is still returned.
        if (TryConvertWithCatch(imageBytes, out var downloadResult))
        {
            await _fileSystem.File.WriteAllBytesAsync(GetFullPath(fileName), imageBytes).ConfigureAwait(false);
        }
        
        return downloadResult;
    }

    private static string GetFileName(Uri key)
    {
        // The name is the uppercase hex of the 20-byte SHA-1 of the URI text, so it is always 40
        // characters; for example, a first byte of 0x0A becomes "0A".
        using var hashFactory = SHA1.Create();
        return string.Join("", hashFactory
            .ComputeHash(Encoding.UTF8.GetBytes(key.ToString()))
            .Select(x => $"{x:X2}"));
    }

    private bool TryConvertWithCatch(byte[] bytes, out T conversionResult)
    {
        try
        {
            conversionResult = Convert(bytes);
            return true;
        }
        catch (Exception e)
        {
            _logger.Error("[{0}]Failed to convert {1} to {2}\n{3}", GetType().Name, string.Join(" ", bytes.Select(b => b.ToString("X2"))), typeof(T), e);
        }
        
        conversionResult = _defaultValue;
        return false;
    }

    private string GetFullPath(string fileName)
    {
        return _fileSystem.Path.Combine(_cacheFolder, fileName);
    }
}
