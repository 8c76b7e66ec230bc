/*
 * Process-wide store of thumbnail sets keyed by media file path. It is loaded lazily from
 * ThumbnailInfo.xml in the thumbnail folder on first access and written back by Save. Each path
 * maps to one RVThumbnailSet, which answers per-instance lookups by Guid; a path with no set
 * yields null or Guid.Empty. Save and Clear walk a list copy of the sets, and Clear and
 * RemoveThumbnail also ask each removed set to clear itself.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Windows.Media.Imaging;
using System.IO;
using System.Collections.Concurrent;
using ProPresenter.Common;
using ProPresenter.DO.Serialization;

namespace ProPresenter.BO.Common
{
    [KnownType(typeof(RVThumbnailSet))]
    [DataContract]
    internal class RVThumbnailBank
    {
        /// <summary>
        /// Guards only the first creation of _instance; access to the map relies on
        /// ConcurrentDictionary.
        /// </summary>
        private static object _syncLock = new object();
        private const string THUMB_INFO_BANK_FILENAME = "ThumbnailInfo.xml";

        #region Properties

        /// <summary>
        /// Private DataMember, so the map is written to ThumbnailInfo.xml together with the bank.
        /// Keys are the media paths exactly as passed in and are compared case-sensitively.
        /// </summary>
        [DataMember]
        private ConcurrentDictionary<string, RVThumbnailSet> ThumbnailBank
        {
            get;
            set;
        }

        #endregion

        #region Class Attributes

        public static readonly double DefaultThumbnailTime = 3.0;

        private static RVThumbnailBank _instance = null;

        #endregion

        #region Constructor

        /// <summary>
        /// Reached only from PrepareInstance, when loading the saved bank yields null.
        /// </summary>
        private RVThumbnailBank()
        {
            ThumbnailBank = new ConcurrentDictionary<string, RVThumbnailSet>();
        }

        #endregion

        #region Import/Export Methods

        /// <summary>
        /// Double-checked creation: the outer test skips the lock once the bank exists, and the
        /// inner test stops a thread that waited on the lock from loading the file a second time.
        /// </summary>
        internal static RVThumbnailBank GetInstance()
        {
            if (_instance == null)
            {
                lock (_syncLock)
                {
                    if (_instance == null)
                    {
                        PrepareInstance();
                    }
                }
            }

            return _instance;
        }

        static void PrepareInstance()
        {
            string fileName = Path.Combine(GarroNexDataFolders.Instance.ThumbnailPath, THUMB_INFO_BANK_FILENAME);
            RVSerializer<RVThumbnailBank> infoSerializer = new RVSerializer<RVThumbnailBank>();
            // A missing or unreadable file that makes Load return null falls back to an empty
            // bank, so _instance is non-null once this method returns.
            _instance = infoSerializer.Load(fileName);

            if (_instance != null)
            {
                _instance.PostLoadProcessing();
            }
            else
            {
                _instance = new RVThumbnailBank();
            }
        }

        private void PostLoadProcessing()
        {
        }

        public static void Save()
        {
            RVThumbnailBank instance = RVThumbnailBank.GetInstance();
            // Tell ThumbnailSets to save themselves
            List<RVThumbnailSet> thumbnailSets = new List<RVThumbnailSet>(instance.ThumbnailBank.Values);

            foreach (RVThumbnailSet thumbnailSet in thumbnailSets)
            {
                thumbnailSet.Save();
            }

            // Now we can save our wholesale info
            string fileName = Path.Combine(GarroNexDataFolders.Instance.ThumbnailPath, THUMB_INFO_BANK_FILENAME);
            RVSerializer<RVThumbnailBank> infoSerializer = new RVSerializer<RVThumbnailBank>();
            infoSerializer.Save(instance, fileName);
        }


        internal void AddNewThumbnail(Guid instanceId, RVMediaDescription mediaDesc)
        {
            // Sanity check
            if (string.IsNullOrEmpty(mediaDesc.FileName) || RVBOHelper.IsNullOrEmpty(mediaDesc.ThumbnailId))
            {
                return;
            }

            AddThumbnail(mediaDesc.FileName, instanceId, mediaDesc.ThumbnailId, mediaDesc.Bitmap, mediaDesc.PosterBitmap);
        }

        /// <summary>
        /// Returns null for an unknown path; otherwise the set decides what to return for the
        /// instance.
        /// </summary>
        internal BitmapSource GetStoredThumbnail(string filename, Guid instanceId)
        {
            BitmapSource bitmap = null;

            if (this.ThumbnailBank.ContainsKey(filename))
            {
                RVThumbnailSet thumbnailSet = this.ThumbnailBank[filename];
                bitmap = thumbnailSet.GetThumbnail(instanceId);
            }

            return bitmap;
        }

        /// <summary>
        /// Returns Guid.Empty for an unknown path; otherwise the set resolves the instance's id.
        /// </summary>
        internal Guid GetStoredThumbnailId(string filename, Guid instanceId)
        {
            Guid id = Guid.Empty;

            if (this.ThumbnailBank.ContainsKey(filename))
            {
                RVThumbnailSet thumbnailSet = this.ThumbnailBank[filename];
                id = thumbnailSet.GetThumbnailId(instanceId);
            }

            return id;
        }

        private void AddThumbnail(string mediaPath, Guid instanceId, Guid thumbnailId, BitmapSource bitmap, BitmapSource posterBitmap)
        {
            RVThumbnailSet thumbnailSet;

            // An existing set receives the instance's thumbnail. A new set is built from the path,
            // thumbnail id and bitmaps.
            if (this.ThumbnailBank.ContainsKey(mediaPath))
            {
                thumbnailSet = this.ThumbnailBank[mediaPath];
                thumbnailSet.AddNewThumbnail(instanceId, thumbnailId, bitmap, posterBitmap);
            }
            else
            {
                thumbnailSet = new RVThumbnailSet(mediaPath, thumbnailId, bitmap, posterBitmap);
                // If another thread added the same path first, TryAdd keeps that entry and this
                // new set is discarded.
                this.ThumbnailBank.TryAdd(mediaPath, thumbnailSet);
            }
        }

        /// <summary>
        /// Each set in a snapshot is cleared before the map is emptied. ThumbnailInfo.xml keeps the
        /// old entries until Save runs.
        /// </summary>
        public static void Clear()
        {
            RVThumbnailBank instance = RVThumbnailBank.GetInstance();
            List<RVThumbnailSet> thumbnailSets = new List<RVThumbnailSet>(instance.ThumbnailBank.Values);

            foreach (RVThumbnailSet thumbnailSet in thumbnailSets)
            {
                thumbnailSet.Clear();
            }

            instance.ThumbnailBank.Clear();
        }


        internal static void RemoveThumbnail(string mediaPath)
        {
            RVThumbnailBank instance = RVThumbnailBank.GetInstance();
            RVThumbnailSet thumbnailSet = null;
            
            // Only a set that was actually removed is cleared; an unknown path does nothing.
            if (instance.ThumbnailBank.TryRemove(mediaPath, out thumbnailSet))
            {
                thumbnailSet.Clear();
            }
        }
        #endregion
    }
}
