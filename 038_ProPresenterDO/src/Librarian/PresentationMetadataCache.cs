/*
 * Looks up and stores presentation metadata in a repository under two hashes made from a file
 * name. The key hashes the name alone. The fingerprint hashes the name together with the file's
 * current state on disk. Reads and writes build both values the same way, so after a file is
 * changed its metadata is sought under the same key but with a different fingerprint. Disposing
 * the cache also disposes the repository it was given.
 */
using Pro.Common.Components;
using Pro.Common.Logging;
using Pro.Common.Security;
using Pro.Common.Utility;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;

namespace ProPresenter.DO.Librarian;

/// <summary>
/// Manages caching of presentation metadata to improve performance.
/// </summary>
public class PresentationMetadataCache(IPresentationMetadataRepository metadataCacheRepository) : DisposableBase, IPresentationMetadataCache
{
    #region DisposableBase

    /// <inheritdoc />
    protected override void OnDispose(bool disposeObjects)
    {
        if (disposeObjects)
        {
            // The repository handed to the constructor is disposed here, so nothing that outlives
            // this cache should keep using it.
            metadataCacheRepository.Dispose();
        }
    }

    #endregion

    /// <inheritdoc />
    public bool TryGetCachedMetadata(string filename, [NotNullWhen(true)] out PresentationMetadata? presentationMetadata)
    {
        presentationMetadata = null;

        // A blank or whitespace name returns false before the file system is touched, with the out
        // value left null.
        if (string.IsNullOrWhiteSpace(filename))
        {
            return false;
        }

        var cacheKey = BuildKeyFromFilename(filename);
        // Each lookup reads the file's information from disk to build the fingerprint.
        var fingerprint = BuildFingerprintFromFilename(filename);

        if (metadataCacheRepository.TryGetCachedMetadata(cacheKey, fingerprint, out presentationMetadata))
        {
            return true;
        }

        Log.Info("Presentation metadata wasn't found in the cache [{0}]", filename);
        return false;
    }

    /// <inheritdoc />
    public void CacheMetadata(string filename, PresentationMetadata presentationMetadata)
    {
        // A blank name or a null metadata object is silently ignored, and nothing is written or
        // logged.
        if (string.IsNullOrWhiteSpace(filename) || presentationMetadata is null)
        {
            return;
        }

        var cacheKey = BuildKeyFromFilename(filename);
        var fingerprint = BuildFingerprintFromFilename(filename);

        metadataCacheRepository.CacheMetadata(cacheKey, fingerprint, presentationMetadata);

        Log.Info("Saved presentation metadata into cache [{0}]", filename);
    }

    private static string BuildKeyFromFilename(string filename)
    {
        return filename.Hash(true);
    }

    private static string BuildFingerprintFromFilename(string filename)
    {
        var fileInfo = new FileInfo(filename);

        // An existing file gives the parts name, "EXISTS", length, creation time and last write
        // time as Unix timestamps. A missing file gives only name and "NOT_FOUND". A change in
        // size or write time therefore changes the fingerprint.
        var metadata = fileInfo.Exists ?
        [
            filename,
            "EXISTS",
            fileInfo.Length,
            fileInfo.CreationTimeUtc.ToUnixTimestamp(),
            fileInfo.LastWriteTimeUtc.ToUnixTimestamp()
        ] :
        new object[] { filename, "NOT_FOUND" };

        // The parts are joined with "|" before hashing, e.g. "a.pro|EXISTS|1024|t1|t2" for a file
        // of 1024 bytes.
        return string.Join("|", metadata.Select(o => o.ToString())).Hash(true);
    }
}
