/*
 * Describes one cloud sync library: its ID, name, owning account, collection and application IDs,
 * and the documents it holds. The outer object is filled once by its constructor and exposes
 * read-only values under JSON keys. Each nested LibraryDocument carries a file's path, size,
 * modification time, deleted flag and storage root. Because it implements ICloudSyncFileMetaData,
 * a LibraryDocument can be passed to CloudSyncDeletedDataFiles.AddFile.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace ProPresenter.DO.CloudSync
{
    public class CloudSyncLibraryInfo
    {
        #region Private Members

        private int _id;
        private string _name;
        private int _accountID;
        private int _collectionID;
        private int _applicationID;
        private int _playlist;
        /// <summary>
        /// The documents list reference is kept as passed in, not copied, so changes the caller
        /// makes to that list show through Documents.
        /// </summary>
        private List<LibraryDocument> _documents;

        #endregion Private Members

        #region Properties

        [JsonProperty(PropertyName = "id")] public int ID => _id;
        [JsonProperty(PropertyName = "name")] public string Name => _name;
        [JsonProperty(PropertyName = "accountID")] public int AccountID => _accountID;
        [JsonProperty(PropertyName = "collectionID")] public int CollectionID => _collectionID;
        [JsonProperty(PropertyName = "applicationID")] public int ApplicationID => _applicationID;
        [JsonProperty(PropertyName = "documents")] public List<LibraryDocument> Documents => _documents;

        #endregion Properties

        #region Public Methods

        public CloudSyncLibraryInfo(int id, string name, int accountID, int collectionID, int applicationID, int playlist, List<LibraryDocument> documents)
        {
            _id = id;
            _name = name;
            _accountID = accountID;
            _collectionID = collectionID;
            _applicationID = applicationID;
            _playlist = playlist;
            _documents = documents;
        }

        #endregion Public Methods

        #region LibraryDocument Class

        /// <summary>
        /// Metadata for a single library document; as in the outer class, its values are fixed at
        /// construction.
        /// </summary>
        public class LibraryDocument : ICloudSyncFileMetaData
        {
            #region Private Members

            private int _id;
            private string _relativePath;
            private string _resourcePathPrefix;
            private long _dateModified;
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
            /// This value is fixed whatever data built the object, so FileTypeToTableType always
            /// files these documents under the same table. It has no JsonProperty, so Json.NET
            /// writes it under its own name, Type.
            /// </summary>
            public int Type => 1; //Library is sync file 1
            [JsonProperty(PropertyName = "deleted")] public bool Deleted => _deleted;
            /// <summary>
            /// Size is a long, so files over about 2 GiB fit.
            /// </summary>
            [JsonProperty(PropertyName = "size")] public long Size => _size;
            [JsonProperty(PropertyName = "bucketRoot")] public string BucketRoot => _bucketRoot;

            #endregion Properties

            #region Public Methods

            public LibraryDocument(int id, string relativePath, string resourcePathPrefix, long dateModified, bool deleted, long size, string bucketRoot)
            {
                _id = id;
                _relativePath = relativePath;
                _resourcePathPrefix = resourcePathPrefix;
                _dateModified = dateModified;
                _deleted = deleted;
                _size = size;
                _bucketRoot = bucketRoot;
            }

            #endregion Public Methods
        }

        #endregion LibraryDocument Class
    }
}
