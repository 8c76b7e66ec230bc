/*
 * Ties a thumbnail id to in-memory thumbnail and poster-frame bitmaps and writes them to disk. The
 * object does not hold the bitmaps. They sit in two static dictionaries keyed by id and wrapped in
 * WeakReference, so every instance with the same id shares one entry, and getters return null once
 * a bitmap has been collected. Construction registers the bitmaps, and UpdateCachedData swaps the
 * thumbnail and marks disk copies stale. Save writes the thumbnail and then the poster frame,
 * dropping the poster's cache entry after writing it.
 */
namespace ProPresenter.BO.Common
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Runtime.Serialization;
    using System.Security.Permissions;
    using System.Windows.Media.Imaging;
    using ProPresenter.Common;

    /// <summary>
    /// Encapsulates a thumbnail.
    /// </summary>
    [DataContract]
    class RVThumbnail
    {
        static Dictionary<Guid, WeakReference> _cachedThumbnailBitmaps = new Dictionary<Guid, WeakReference>();
        static Dictionary<Guid, WeakReference> _cachedPosterFrameBitmaps = new Dictionary<Guid, WeakReference>();
        /// <summary>
        /// Static flag shared by all thumbnails. The first UpdateCachedData that replaces a bitmap
        /// sets it, and nothing in this class clears it, so from then on every SaveThumbnailBitmaps
        /// rewrites its file even when the file exists.
        /// </summary>
        static bool bitmapOnDiskInValidated = false;

        /// <summary>
        /// The id is the only data member; the bitmaps live in the static caches and are not
        /// serialized.
        /// </summary>
        [DataMember]
        internal Guid ThumbnailId { get; private set; }

        internal RVThumbnail(Guid thumbnailId)
            : this(thumbnailId, null)
        {
        }

        internal RVThumbnail(Guid thumbnailId, BitmapSource bitmap)
            : this(thumbnailId, bitmap, null)
        {
        }
        
        internal RVThumbnail(Guid thumbnailId, BitmapSource thumbnailBitmap, BitmapSource posterBitmap)
        {
            // Ids that RVBOHelper.IsNullOrEmpty reports are refused before anything is cached.
            if (RVBOHelper.IsNullOrEmpty(thumbnailId))
            {
                throw new ArgumentNullException("thumbnailId");
            }

            ThumbnailId = thumbnailId;
            // The cache methods ignore null bitmaps, so constructing with null keeps whatever
            // bitmap is already cached for this id.
            CacheThumbnailBitmap(thumbnailId, thumbnailBitmap);
            CachePosterBitmap(thumbnailId, posterBitmap);

        }

        internal BitmapSource GetThumbnailBitmapSource()
        {
            string thumbnailsFolderPath = Path.Combine(GarroNexDataFolders.Instance.ThumbnailPath, "Images");
            string thumbnailBitmapPath = Path.Combine(thumbnailsFolderPath, ThumbnailId + ".jpg");
            BitmapSource bitmapSource = null;

            // The result comes only from the weak cache: null when the id was never cached or its
            // bitmap has been collected.
            if (_cachedThumbnailBitmaps.ContainsKey(ThumbnailId))
            {
                bitmapSource = GetCachedThumbnailBitmap(ThumbnailId);
            }
            return bitmapSource;
        }

        /// <summary>
        /// Retrieves the contained poster bitmap
        /// </summary>
        /// <returns> The BitmapSource containing the poster bitmap if available. Returns null otherwise. </returns>
        internal BitmapSource GetPosterBitmap()
        {
            BitmapSource posterBitmap = null;
            if (_cachedPosterFrameBitmaps.ContainsKey(ThumbnailId))
            {
                posterBitmap = GetCachedPosterBitmap(ThumbnailId);
            }
            return posterBitmap;
        }
        
        /// <summary>
        /// Drops the entry so the poster is no longer reachable through this id;
        /// SavePosterFrameBitmaps calls it after writing the poster to disk.
        /// </summary>
        void ReleasePosterBitmap()
        {
            if (_cachedPosterFrameBitmaps.ContainsKey(ThumbnailId))
                _cachedPosterFrameBitmaps.Remove(ThumbnailId);
        }

        /// <summary>
        /// Saves the thumbnail.
        /// </summary>
        internal void Save()
        {
            // Writes the thumbnail first, then the poster. Writing the poster also evicts it from
            // the cache, so a second Save has no poster left to write.
            SaveThumbnailBitmaps();
            SavePosterFrameBitmaps();
        }

        internal void UpdateCachedData(BitmapSource newBitmapSrc)
        {
            // Only replaces an existing entry: when no thumbnail is cached for this id, the new
            // bitmap is ignored.
            if (_cachedThumbnailBitmaps.ContainsKey(ThumbnailId))
            {
                // If the cached target was collected, the getter returns null, Equals is false,
                // and the new bitmap is stored.
                if (newBitmapSrc.Equals(GetCachedThumbnailBitmap(ThumbnailId)))
                {
                    // No change. Nothing to be done
                    return;
                }

                _cachedThumbnailBitmaps.Remove(ThumbnailId);
                _cachedThumbnailBitmaps.Add(ThumbnailId, new WeakReference(newBitmapSrc));
                // Forces later SaveThumbnailBitmaps calls to overwrite existing files.
                bitmapOnDiskInValidated = true;
            }
        }
        
        void SavePosterFrameBitmaps()
        {
            //Create parent directory
            string thumbnailsFolderPath = Path.Combine(GarroNexDataFolders.Instance.PosterFramesPath, ThumbnailId + ".jpg");

            // If the poster-frame folder cannot be created, the save is skipped quietly and the
            // poster stays in the cache.
            if (!TryCreateFolder(GarroNexDataFolders.Instance.PosterFramesPath))
            {
                return;
            }

            BitmapSource posterFrame = GetCachedPosterBitmap(ThumbnailId);
            if (null == posterFrame)
            {
                return;
            }

            // The file name is the thumbnail id plus .jpg, directly inside PosterFramesPath.
            SaveData(thumbnailsFolderPath, posterFrame);
            ReleasePosterBitmap();           
        }

        void SaveThumbnailBitmaps()
        {
            //Create parent directory
            string thumbnailsFolderPath = Path.Combine(GarroNexDataFolders.Instance.ThumbnailPath, "Images");

            // Skipping next steps if validation is not needed and same thumbnail image is already saved.

            string thumbnailBitmapPath = Path.Combine(thumbnailsFolderPath, ThumbnailId + ".jpg");

            // Example: with no update since start and id.jpg already on disk, nothing is written;
            // after any UpdateCachedData the file is rewritten.
            if (!bitmapOnDiskInValidated && File.Exists(thumbnailBitmapPath))
            {
                return;
            }
            
            if (!TryCreateFolder(thumbnailsFolderPath))
            {
                return;
            }            

            BitmapSource cachedBitmapSource = GetCachedThumbnailBitmap(ThumbnailId);
            if (null == cachedBitmapSource)
            {
                return;
            }
            
            SaveData(thumbnailBitmapPath, cachedBitmapSource);            
        }

        [StrongNameIdentityPermission(SecurityAction.Demand)]
        public static void SaveData(string filePath, BitmapSource cachedBitmapSource)
        {
            if ((null != cachedBitmapSource))
            {
                // Reading these static properties runs ThumbnailRepository's static constructor,
                // so the placeholders exist before this comparison.
                if (cachedBitmapSource.Equals(ThumbnailRepository.AudioFile) ||
                   cachedBitmapSource.Equals(ThumbnailRepository.FileNotFound) ||
                   cachedBitmapSource.Equals(ThumbnailRepository.InvalidFile))
                {
                    return;
                }
                try
                {
                    using (FileStream outStream = new FileStream(filePath, FileMode.Create))
                    {
                        PngBitmapEncoder encoder = new PngBitmapEncoder();
                        encoder.Frames.Add(BitmapFrame.Create(cachedBitmapSource));
                        encoder.Save(outStream);
                    }
                }
                catch
                {
                    // Failed to save the thumbnail image. This only affects the thumbnail images, so move on.
                }
            }
        }

        static BitmapSource GetCachedThumbnailBitmap(Guid thumbnailId)
        {
            BitmapSource bitmapSource = null;
            if (_cachedThumbnailBitmaps.ContainsKey(thumbnailId))
            {
                // Target is null once the bitmap is collected, and the as-cast then yields null.
                bitmapSource = _cachedThumbnailBitmaps[thumbnailId].Target as BitmapSource;
            }
            return bitmapSource;
        }

        static BitmapSource GetCachedPosterBitmap(Guid thumbnailId)
        {
            BitmapSource posterBitmapSource = null;
            if (_cachedPosterFrameBitmaps.ContainsKey(thumbnailId))
            {
                posterBitmapSource = _cachedPosterFrameBitmaps[thumbnailId].Target as BitmapSource;
            }
            return posterBitmapSource;
        }

        static void CacheThumbnailBitmap(Guid thumbnailId, BitmapSource bitmap)
        {
            if (null == bitmap) return;
            
            // Remove then Add replaces an existing entry, because Dictionary.Add throws on a
            // duplicate key.
            if (_cachedThumbnailBitmaps.ContainsKey(thumbnailId))
            {
                _cachedThumbnailBitmaps.Remove(thumbnailId);
            }
            _cachedThumbnailBitmaps.Add(thumbnailId, new WeakReference(bitmap));
        }

        static void CachePosterBitmap(Guid thumbnailId, BitmapSource posterFrame)
        {
            if (null == posterFrame) return;
            
            if (_cachedPosterFrameBitmaps.ContainsKey(thumbnailId))
            {
                _cachedPosterFrameBitmaps.Remove(thumbnailId);
            }
            _cachedPosterFrameBitmaps.Add(thumbnailId, new WeakReference(posterFrame));
        }

        /// <summary>
        /// Returns true when the folder already exists or was created; any exception during
        /// creation becomes false.
        /// </summary>
        static bool TryCreateFolder(string thumbnailsFolderPath)
        {
            if (!Directory.Exists(thumbnailsFolderPath))
            {
                try
                {
                    Directory.CreateDirectory(thumbnailsFolderPath);
                }
                catch
                {
                    return false;
                }
            }
            return true;
        }
    }
}
