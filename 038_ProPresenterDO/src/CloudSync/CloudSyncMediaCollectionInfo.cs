/*
 * Lists the media files of one collection in an account. The outer object pairs the account and
 * collection IDs with a list of MediaFile entries. Each entry records a file's path, type, size,
 * modification time, deleted flag and storage root, fixed at construction and exposed read-only
 * under JSON keys. Because MediaFile implements ICloudSyncFileMetaData, an entry can be passed to
 * CloudSyncDeletedDataFiles.AddFile, which accepts or refuses it by its Type.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace ProPresenter.DO.CloudSync
{
    public class CloudSyncMediaCollectionInfo
    {
        #region Private Members

        private int _accountID;
        private int _collectionID;
        /// <summary>
        /// Stored as passed in, not copied; a null list stays null.
        /// </summary>
        private List<MediaFile> _media;

        #endregion Private Members

        #region Properties

        [JsonProperty(PropertyName = "accountID")] public int AccountID => _accountID;
        [JsonProperty(PropertyName = "collectionID")] public int CollectionID => _collectionID;
        [JsonProperty(PropertyName = "media")] public List<MediaFile> Media => _media;

        #endregion Properties

        #region Public Methods

        public CloudSyncMediaCollectionInfo(int accountID, int collectionID, List<MediaFile> media)
        {
            _accountID = accountID;
            _collectionID = collectionID;
            _media = media;
        }

        #endregion Public Methods

        #region MediaFile Class

        public class MediaFile : ICloudSyncFileMetaData
        {
            #region Private Members

            private int _id;
            private string _relativePath;
            private string _resourcePathPrefix;
            private long _dateModified;
            private int _type;
            private bool _deleted;
            private long _size;
            private string _bucketRoot;

            #endregion Private Members

            #region Properties

            //ICloudSyncFileMetaData
            [JsonProperty(PropertyName = "id")] public int ID => _id;
            [JsonProperty(PropertyName = "relativePath")] public string RelativePath => _relativePath;
            [JsonProperty(PropertyName = "resourcePathPrefix")] public string ResourcePathPrefix => _resourcePathPrefix;
            [JsonProperty(PropertyName = "dateModified")] public long DateModified => _dateModified;
            /// <summary>
            /// Unlike LibraryDocument, the type comes from the data. AddFile casts it to
            /// SyncFileTypes, so a Media or Audio value lands in a media batch and a number that
            /// matches no member becomes Unknown.
            /// </summary>
            [JsonProperty(PropertyName = "type")] public int Type => _type;
            [JsonProperty(PropertyName = "deleted")] public bool Deleted => _deleted;
            [JsonProperty(PropertyName = "size")] public long Size => _size;
            [JsonProperty(PropertyName = "bucketRoot")] public string BucketRoot => _bucketRoot;

            #endregion Properties

            #region Public Methods

            /// <summary>
            /// Copies arguments without checks; a null relativePath would be stored by AddFile as a
            /// null path.
            /// </summary>
            public MediaFile(int id, string relativePath, string resourcePathPrefix, long dateModified, int type, bool deleted, long size, string bucketRoot)
            {
                _id = id;
                _relativePath = relativePath;
                _resourcePathPrefix = resourcePathPrefix;
                _dateModified = dateModified;
                _type = type;
                _deleted = deleted;
                _size = size;
                _bucketRoot = bucketRoot;
            }

            #endregion Public Methods
        }

        #endregion MediaFile Class
    }
}
