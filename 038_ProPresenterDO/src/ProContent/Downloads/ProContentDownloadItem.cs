/*
 * Represents one downloadable content file and keeps its current download data in a behavior
 * subject, so name and thumbnail observers see each change. Retry asks a refresher for new
 * download data, publishes it, then downloads again through the base class's locked path. The
 * destination is built under the content assets folder from the item's relative path and is
 * rejected if it resolves outside that folder. The duplicate check given to the base class
 * compares a hex ETag header with the MD5 hash of the existing local file.
 */
using System.IO.Abstractions;
using System.Net;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Security.Cryptography;
using Pro.Common.Downloads;
using Pro.Common.IO;
using Pro.Common.Nullability;
using ProPresenter.DO.Downloads;
using ProPresenter.DO.ProContent.Model.Download;

namespace ProPresenter.DO.ProContent.Downloads;

public sealed class ProContentDownloadItem : DownloadItemBase, IProContentDownloadItem
{
    /// <summary>
    /// Hex digits in both cases; an ETag with any other character is not treated as a hash.
    /// </summary>
    private const string ValidHexCharacters = "0123456789ABCDEFabcdef";

    private readonly IFileSystem _fileSystem;
    private readonly IProContentDownloadDataRefresher _downloadDataRefresher;
    /// <summary>
    /// Starts with the constructor's data and is replaced only when a retry gets refreshed data.
    /// </summary>
    private readonly BehaviorSubject<ProContentFileDownload> _downloadData;

    public override IObservable<string> WhenNameChanged => _downloadData.Select(d => d.DisplayName);
    public override IObservable<Uri> WhenThumbnailUrlChanged => _downloadData.Select(d => d.ThumbnailUrl);
    protected override Func<IEnumerable<KeyValuePair<string, IEnumerable<string>>>, Task<bool>> IsDuplicate => IsFileAlreadyLoaded;
    /// <summary>
    /// Read at call time, so after a refresh the new URL is used.
    /// </summary>
    protected override string DownloadUrl => _downloadData.Value.DownloadUrl.ToString();

    public string AssetIdentifier => _downloadData.Value.AssetIdentifier;

    public ProContentDownloadItem(
        ProContentFileDownload downloadData,
        IDownloadProcessFactory processFactory,
        IFileService fileService,
        IFileSystem fileSystem,
        IProContentDownloadDataRefresher downloadDataRefresher) : base(processFactory, fileService, fileSystem)
    {
        _downloadData = new BehaviorSubject<ProContentFileDownload>(downloadData);
        _fileSystem = fileSystem;
        _downloadDataRefresher = downloadDataRefresher;
    }

    public override void Retry()
    {
        // Only a failed item is retried; in any other state this returns without doing anything.
        if (!CanRetry()) { return; }
        
        TryDownloadLocked(DoRetryAsyncUnsafe);
    }

    public override bool CanRetry()
    {
        return Status == DownloadStatus.Failed;
    }

    public bool MatchesActiveDownload(ProContentFileDownload other)
    {
        var currentStatus = Status;
        // True only for an item that has not started or has failed and has the same relative path,
        // so in-progress or finished downloads never match.
        return (currentStatus == DownloadStatus.NotYetStarted
                || currentStatus == DownloadStatus.Failed)
            && _downloadData.Value.RelativePath == other.RelativePath;
    }

    protected override string GetImportDestination()
    {
        return CreateProContentFileDestination(_downloadData.Value.RelativePath);
    }

    private string CreateProContentFileDestination(string relativePath)
    {
        // Leading separators are removed because Path.Combine returns a rooted second argument
        // unchanged and drops the base path.
        relativePath = relativePath.TrimStart(_fileSystem.Path.DirectorySeparatorChar, _fileSystem.Path.AltDirectorySeparatorChar);
        var basePath = CommonPaths.ProContentAssets;
        var fullPath = _fileSystem.Path.Combine(basePath, relativePath);
        // Example: the relative path ../x combines to assets/../x, which resolves outside assets,
        // so this throws.
        if (!IsInsideFolder(basePath, fullPath))
        {
            throw new InvalidOperationException("The content file path lies outside the content folder.");
        }

        var directory = _fileSystem.Path.GetDirectoryName(fullPath);
        if (!directory.NullableIsNullOrEmpty())
        {
            _fileSystem.Directory.CreateDirectory(directory!);
        }

        return fullPath;
    }

    private bool IsInsideFolder(string basePath, string path)
    {
        var separator = _fileSystem.Path.DirectorySeparatorChar.ToString();
        var baseFullPath = _fileSystem.Path.GetFullPath(string.IsNullOrEmpty(basePath) ? "." : basePath);
        // The trailing separator stops a sibling such as /assetsX from passing the prefix test
        // against /assets/.
        if (!baseFullPath.EndsWith(separator, StringComparison.Ordinal))
        {
            baseFullPath += separator;
        }

        var resolvedPath = _fileSystem.Path.GetFullPath(string.IsNullOrEmpty(path) ? "." : path);
        // The comparison is ordinal, so a path that differs only in letter case counts as outside.
        return resolvedPath.StartsWith(baseFullPath, StringComparison.Ordinal);
    }

    private async Task DoRetryAsyncUnsafe(CancellationToken token)
    {
        var download = _downloadData.Value;
        var newDownload = await _downloadDataRefresher.RefreshDownloadData(download);
        if (newDownload is null)
        {
            // Without refreshed data the retry ends and no download starts.
            return;
        }

        // Published before downloading so that DownloadUrl and the destination read the new data.
        _downloadData.OnNext(newDownload);
        await DoDownloadAsyncUnsafe(token);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            _downloadData.Dispose();
        }
        
        base.Dispose(disposing);
    }
    
    /// <summary>
    /// Get the ETag from the HTTP response headers and compare it against an MD5 hash of the local file to determine
    /// if the file has already been downloaded.
    /// </summary>
    private async Task<bool> IsFileAlreadyLoaded(IEnumerable<KeyValuePair<string, IEnumerable<string>>> headers)
    {
        foreach (var (name, values) in headers)
        {
            if (name != HttpResponseHeader.ETag.ToString())
            {
                continue;
            }

            // Only the first header named exactly ETag is used, and its values are joined with no
            // separator.
            return await IsFileAlreadyLoaded(string.Join("", values));
        }

        return false;
    }
    
    private async Task<bool> IsFileAlreadyLoaded(string etag)
    {
        // Quotes are trimmed first. Odd length or a non-hex character returns false before
        // Convert.FromHexString, which would throw on such input.
        var etagSpan = etag.AsSpan().Trim('"');
        if (etagSpan.Length % 2 is not 0)
        {
            return false;
        }
        if (etagSpan.ContainsAnyExcept(ValidHexCharacters.AsSpan()))
        {
            return false;
        }

        // GetImportDestination also creates the target folder and throws if the path leaves the
        // content folder.
        var localFilePath = GetImportDestination();
        if (!_fileSystem.File.Exists(localFilePath))
        {
            return false;
        }

        // Example: 32 hex characters give 16 bytes, the length of an MD5 hash, so an ETag of any
        // other length cannot match.
        var etagBytes = Convert.FromHexString(etagSpan);
        // The hash is computed on the thread pool, so the file is read off the caller's thread.
        var fileHash = await Task.Run(() => ComputeHash(localFilePath));
        return etagBytes.AsSpan().SequenceEqual(fileHash);
    }

    private byte[] ComputeHash(string fileName)
    {
        using var md5 = MD5.Create();
        using var stream = _fileSystem.File.OpenRead(fileName);
        return md5.ComputeHash(stream);
    }
}
