/*
 * Groups one default thumbnail with optional per-instance overrides keyed by instance id. Lookups
 * return the override when one exists for the instance and the default otherwise. Save persists
 * the default and then every override. Clear drops only the overrides and keeps the default.
 */
namespace ProPresenter.BO.Common
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.Windows.Media.Imaging;

    /// <summary>
    /// Represents a set of thumbnails - the default thumbnail and custom thumbnails per instance.
    /// </summary>
    [DataContract]
    [KnownType(typeof(RVThumbnail))]
    class RVThumbnailSet
    {
        /// <summary>
        /// Set only by the constructor and not a data member, so it is not part of the serialized
        /// set.
        /// </summary>
        string _filePath;

        RVThumbnail _defaultThumbnail;
        Dictionary<Guid, RVThumbnail> _thumbnailSet;

        [DataMember]
        RVThumbnail DefaultThumbnail
        {
            get { return _defaultThumbnail; }
            set { _defaultThumbnail = value; }
        }

        [DataMember]
        Dictionary<Guid, RVThumbnail> ThumbnailSet
        {
            get { return _thumbnailSet; }
            set { _thumbnailSet = value; }
        }

        // Constructor for creating new thumbnail sets at first indexing for new rvm files.
        internal RVThumbnailSet(string filePath, 
                                Guid defaultThumbnailId,
                                BitmapSource bitmap,
                                BitmapSource posterBitmap)                                
        {
            _filePath = filePath;
            DefaultThumbnail = new RVThumbnail(defaultThumbnailId, bitmap, posterBitmap);

            ThumbnailSet = new Dictionary<Guid, RVThumbnail>();

        }

        internal BitmapSource GetThumbnail(Guid instanceId)
        {
            // Reads the default even when an override exists. Example: instance X mapped to
            // thumbnail T returns T's cached bitmap, which is null if collected, with no fallback
            // to the default.
            BitmapSource bitmap = DefaultThumbnail.GetThumbnailBitmapSource();
            if (ThumbnailSet.ContainsKey(instanceId))
                bitmap = ThumbnailSet[instanceId].GetThumbnailBitmapSource();

            return bitmap;
        }

        internal Guid GetThumbnailId(Guid instanceId)
        {
            Guid thumbId = DefaultThumbnail.ThumbnailId;
            if (ThumbnailSet.ContainsKey(instanceId))
                thumbId = ThumbnailSet[instanceId].ThumbnailId;

            return thumbId;
        }

        internal void AddNewThumbnail(Guid instanceId, Guid thumbnailId,
                                    BitmapSource bitmap, BitmapSource posterBitmap)
        {
            // An override that reuses the default's id is ignored, so the instance keeps resolving
            // to whatever it resolved to before.
            if (thumbnailId == DefaultThumbnail.ThumbnailId) return;

            // Remove then Add replaces an earlier override for the same instance.
            if (ThumbnailSet.ContainsKey(instanceId))
                ThumbnailSet.Remove(instanceId);

            ThumbnailSet.Add(instanceId, new RVThumbnail(thumbnailId, bitmap, posterBitmap));
        }

        internal void Save()
        {
            DefaultThumbnail.Save();
            foreach (RVThumbnail thumb in ThumbnailSet.Values)
            {
                thumb.Save();
            }
        }

        internal void Clear()
        {
            ThumbnailSet.Clear();
        }
    }
}
