/*
 * Acts as the cache front for media metadata and preview images. Metadata rows live in the
 * repository, keyed by a request's key and fingerprint. Each preview bitmap is written as a file
 * in CommonPaths.ThumbnailCache, and the row stores that file's name. A lookup succeeds only when
 * both the row and its thumbnail file exist, and a row whose file has gone is removed.
 * RemoveOrphanedThumbnailFiles works the other way round, deleting files in that folder that no
 * row names.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Windows.Media.Imaging;
using Microsoft.Data.Sqlite;
using Pro.Common;
using Pro.Common.Components;
using Pro.Common.Logging;
using Pro.Common.Utility;

namespace ProPresenter.DO.Media;

public class MediaMetadataCache : IMediaMetadataCacheService
{
    private readonly IMediaMetadataCacheRepository _metadataCacheRepository;

    public MediaMetadataCache(IMediaMetadataCacheRepository metadataCacheRepository)
    {
        _metadataCacheRepository = metadataCacheRepository;
    }

    public bool TryGetCachedMetadata(MediaMetadataRequest metadataRequest, [NotNullWhen(true)] out string? previewImagePath, [NotNullWhen(true)] out MediaMetadata? mediaMetadata)
    {
        previewImagePath = null;
        mediaMetadata = null;

        if (metadataRequest == null)
            return false;

        var key = metadataRequest.BuildKey();
        var fingerprint = metadataRequest.BuildFingerprint();

        // A repository hit gives only the thumbnail's file name, so it is joined to the thumbnail
        // folder before the existence check.
        if (_metadataCacheRepository.TryGetCachedMetadata(key, fingerprint, out var thumbnailFilePath, out mediaMetadata))
        {
            thumbnailFilePath = Path.Combine(CommonPaths.ThumbnailCache, thumbnailFilePath);
            if (File.Exists(thumbnailFilePath))
            {
                previewImagePath = thumbnailFilePath;
                return true;
            }
            else
            {
                // Drops the row whose thumbnail file is missing, so the next lookup misses in the
                // repository and the entry can be cached again.
                _metadataCacheRepository.RemoveCachedMetadata(key, fingerprint);
                return false;
            }
        }
        
        Log.Info("Media metadata wasn't found in the cache [{0}]", metadataRequest.Filename);
        return false;
    }

    public void CacheMetadata(MediaMetadataRequest metadataRequest, MediaMetadata mediaMetadata, BitmapSource previewImage, Guid? thumbnail = null)
    {
        if (mediaMetadata is null || previewImage is null)
            return;

        string thumbnailFilePath;
        // When no Guid is passed, a new one names the file; passing a Guid reuses that file name.
        thumbnail = thumbnail ?? Guid.NewGuid();

        thumbnailFilePath = Path.Combine(CommonPaths.ThumbnailCache, thumbnail.ToString());

        // Any exception from writing the image, building the key or fingerprint, or storing the
        // row is logged and not rethrown.
        try
        {
            ImageHelper.TryWriteImage(previewImage, thumbnailFilePath);

            var key = metadataRequest.BuildKey();
            var fingerprint = metadataRequest.BuildFingerprint();

            _metadataCacheRepository.CacheMetadata(key, fingerprint, thumbnail.ToString()!, mediaMetadata);
        }
        catch (Exception e)
        {
            Log.Error(e);
        }
    }

    public void RemoveOrphanedThumbnailFiles()
    {
        if (!Directory.Exists(CommonPaths.ThumbnailCache))
            return;

        try
        {
            // The comparison ignores case, so a row naming ABC keeps a file named abc.
            HashSet<string> thumbnailNames = new(_metadataCacheRepository.GetAllThumbnailFilenames(), StringComparer.OrdinalIgnoreCase);

            foreach (var filePath in Directory.EnumerateFiles(CommonPaths.ThumbnailCache))
            {
                var fileName = Path.GetFileName(filePath);
                // The repository's database file sits in the same folder under this name and no
                // row names it, so it is skipped explicitly.
                if (!thumbnailNames.Contains(fileName) && !string.Equals(fileName, "cache.sqlite3", StringComparison.OrdinalIgnoreCase))
                {
                    // A failed delete is logged, and the loop goes on to the next file.
                    try
                    {
                        File.Delete(filePath);
                    }
                    catch (Exception e)
                    {
                        Log.Error("[{0}] Failed to delete orphaned thumbnail file '{1}': {2}", nameof(MediaMetadataCache), filePath, e.Message);
                    }
                }
            }
        }
        catch (Exception e)
        {
            Log.Error("[{0}] Failed to remove orphaned thumbnail files: {1}", nameof(MediaMetadataCache), e.Message);
        }
    }

}
