/*
 * Serves thumbnails through a single static instance built by the static constructor. GetThumbnail
 * hashes the file name and looks the hash up in a path map. When the hash is found, it returns the
 * cached BitmapSource, or loads one from the stored URI and caches it for later calls. A name
 * missing from the path map yields null.
 */
namespace ProPresenter.BO.Common
{
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Media.Imaging;

    /// <summary>
    /// This class stores the thumbnails for the files
    /// </summary>
    class RVThumbnailManager
    {
        private RVThumbnailManager() 
        {
            _thumbnailPathDictionary = new Dictionary<int, string>();
            _thumbnailSourceDictionary = new Dictionary<int, BitmapSource>();
        }
        static RVThumbnailManager() 
        {
            _thumbMgr = new RVThumbnailManager();
        }

        public static BitmapSource GetThumbnail(string fileName, Size minSize) 
        {
            return _thumbMgr.FetchThumbnail(fileName, minSize);
        }

        BitmapSource FetchThumbnail(string fileName, Size minSize)
        {
            BitmapSource source = null;
            // Keyed by string.GetHashCode, so entries match by hash value rather than by the name
            // itself.
            int key = fileName.GetHashCode();
            if (_thumbnailPathDictionary.ContainsKey(key))
            {
                if (_thumbnailSourceDictionary.ContainsKey(key))
                {
                    source = _thumbnailSourceDictionary[key];
                }
                else
                {
                    source = new BitmapImage(new Uri(_thumbnailPathDictionary[key]));
                    _thumbnailSourceDictionary.Add(key, source);
                }
            }

            return source;
        }
        static RVThumbnailManager _thumbMgr;
        Dictionary<int, string> _thumbnailPathDictionary;
        Dictionary<int, BitmapSource> _thumbnailSourceDictionary;

    }
}
