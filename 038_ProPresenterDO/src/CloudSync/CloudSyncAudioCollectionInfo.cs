/*
 * Describes the audio files synced for one account's collection as immutable JSON-bound objects:
 * an account ID, a collection ID and a list of AudioFile entries. AudioFile implements
 * ICloudSyncFileMetaData, so the CloudSyncUtility path routines that accept application data files
 * accept it too. It adds a BucketRoot string that this code only stores.
 */
using System.Collections.Generic;

using Newtonsoft.Json;


namespace ProPresenter.DO.CloudSync
{
    public class CloudSyncAudioCollectionInfo
    {
        public class AudioFile : ICloudSyncFileMetaData
        {
            private int _id;
            [JsonProperty(PropertyName = "id")]
            public int ID
            {
                get { return _id; }
            }

            private string _relativePath;
            [JsonProperty(PropertyName = "relativePath")]
            public string RelativePath
            {
                get { return _relativePath; }
            }

            private string _resourcePathPrefix;
            [JsonProperty(PropertyName = "resourcePathPrefix")]
            public string ResourcePathPrefix
            {
                get { return _resourcePathPrefix; }
            }

            private long _dateModified;
            [JsonProperty(PropertyName = "dateModified")]
            public long DateModified
            {
                get { return _dateModified; }
            }

            /// <summary>
            /// A raw int; CloudSyncRemoteFileInfo casts it to SyncFileTypes and falls back to
            /// Unknown only when the wrapped metadata itself is null.
            /// </summary>
            private int _type;
            [JsonProperty(PropertyName = "type")]
            public int Type
            {
                get { return _type; }
            }

            private bool _deleted;
            [JsonProperty(PropertyName = "deleted")]
            public bool Deleted
            {
                get { return _deleted; }
            }

            private long _size;
            [JsonProperty(PropertyName = "size")]
            public long Size
            {
                get { return _size; }
            }

            private string _bucketRoot;
            [JsonProperty(PropertyName = "bucketRoot")]
            public string BucketRoot
            {
                get { return _bucketRoot; }
            }

            /// <summary>
            /// Unlike ApplicationDataFile's constructor, deleted comes before size here, and
            /// bucketRoot is last; positional callers must follow this exact order.
            /// </summary>
            public AudioFile(int id, string relativePath, string resourcePathPrefix, long dateModified, int type, bool deleted, long size, string bucketRoot)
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
        }


        private int _accountID;
        [JsonProperty(PropertyName = "accountID")]
        public int AccountID
        {
            get { return _accountID; }
        }

        private int _collectionID;
        [JsonProperty(PropertyName = "collectionID")]
        public int CollectionID
        {
            get { return _collectionID; }
        }

        /// <summary>
        /// The list is stored by reference, so changes the caller makes to it afterward are visible
        /// through Audio, and a null list stays null.
        /// </summary>
        private List<AudioFile> _audio;
        [JsonProperty(PropertyName = "audio")]
        public List<AudioFile> Audio
        {
            get { return _audio; }
        }
        
        public CloudSyncAudioCollectionInfo(int accountID, int collectionID, List<AudioFile> audio)
        {
            _accountID = accountID;
            _collectionID = collectionID;
            _audio = audio;
        }
    }
}
