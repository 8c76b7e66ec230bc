/*
 * Holds an application's cloud-sync description as immutable objects whose get-only properties are
 * bound to JSON keys by Newtonsoft.Json attributes. The outer object carries the application's
 * IDs, name, identifier and collection link, plus two lists: library entries and data-file
 * entries. Every value is set once in a constructor and never reassigned, so Newtonsoft can fill
 * these objects only through the constructors. Each data-file entry implements
 * ICloudSyncFileMetaData, so CloudSyncUtility can turn its RelativePath, ResourcePathPrefix and
 * Type into a local path.
 */
using System;
using System.Collections.Generic;

using Pro.Common;

using Newtonsoft.Json;


namespace ProPresenter.DO.CloudSync
{
    public class CloudSyncApplicationInfo
    {
        public class ApplicationLibrary
        {
            private int _id;
            [JsonProperty(PropertyName = "id")]
            public int ID
            {
                get { return _id; }
            }

            private string _name;
            [JsonProperty(PropertyName = "name")]
            public string Name
            {
                get { return _name; }
            }

            public ApplicationLibrary(int id, string name)
            {
                _id = id;
                _name = name;
            }
        }


        /// <summary>
        /// Metadata for one synced data file. GenerateLocalFilePath compares Type against
        /// SyncFileTypes values cast to int, and for a presentation it reads the library ID from
        /// the last segment of ResourcePathPrefix, e.g. "/5/7/library/3" gives 3.
        /// </summary>
        public class ApplicationDataFile : ICloudSyncFileMetaData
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
            /// Kept as a raw int rather than SyncFileTypes, so values the enum lacks pass through
            /// unchanged; GenerateLocalFilePath sends them to its default branch, logs an error and
            /// returns false.
            /// </summary>
            private int _type;
            [JsonProperty(PropertyName = "type")]
            public int Type
            {
                get { return _type; }
            }

            private long _size;
            [JsonProperty(PropertyName = "size")]
            public long Size
            {
                get { return _size; }
            }

            private bool _deleted;
            [JsonProperty(PropertyName = "deleted")]
            public bool Deleted
            {
                get { return _deleted; }
            }

            /// <summary>
            /// The parameter order differs from AudioFile's constructor: here size comes before
            /// deleted, so positional callers must not copy one call into the other.
            /// </summary>
            public ApplicationDataFile(int id, string relativePath, string resourcePathPrefix, long dateModified, int type, long size, bool deleted)
            {
                _id = id;
                _relativePath = relativePath;
                _resourcePathPrefix = resourcePathPrefix;
                _dateModified = dateModified;
                _type = type;
                _size = size;
                _deleted = deleted;
            }
        }


        private int _id;
        [JsonProperty(PropertyName = "id")]
        public int Id
        {
            get { return _id; }
        }

        private string _name;
        [JsonProperty(PropertyName = "name")]
        public string Name
        {
            get { return _name; }
        }

        private string _identifier;
        [JsonProperty(PropertyName = "identifier")]
        public string Identifier
        {
            get { return _identifier; }
        }

        private bool _rootedInCollection;
        [JsonProperty(PropertyName = "rootedInCollection")]
        public bool RootedInCollection
        {
            get { return _rootedInCollection; }
        }

        private int _collectionID;
        [JsonProperty(PropertyName = "collectionID")]
        public int CollectionID
        {
            get { return _collectionID; }
        }

        private int _accountID;
        [JsonProperty(PropertyName = "accountID")]
        public int AccountID
        {
            get { return _accountID; }
        }

        /// <summary>
        /// Both lists are kept by reference, not copied, so later changes the caller makes to the
        /// passed lists show through Libraries and DataFiles; a null argument stays null, and
        /// readers should check before enumerating.
        /// </summary>
        private List<ApplicationLibrary> _libraries;
        [JsonProperty(PropertyName = "libraries")]
        public List<ApplicationLibrary> Libraries
        {
            get { return _libraries; }
        }

        private List<ApplicationDataFile> _dataFiles;
        [JsonProperty(PropertyName = "dataFiles")]
        public List<ApplicationDataFile> DataFiles
        {
            get { return _dataFiles; }
        }


        /// <summary>
        /// The parameter AccountID is capitalised unlike its siblings; Newtonsoft matches
        /// constructor parameters to JSON keys without regard to case, so it still receives the
        /// "accountID" value.
        /// </summary>
        public CloudSyncApplicationInfo(int id, string name, string identifier, bool rootedInCollection, int collectionID, int AccountID,
                                        List<ApplicationLibrary> libraries, List<ApplicationDataFile> dataFiles)
        {
            _id = id;
            _name = name;
            _identifier = identifier;
            _rootedInCollection = rootedInCollection;
            _collectionID = collectionID;
            _accountID = AccountID;
            _libraries = libraries;
            _dataFiles = dataFiles;
        }
    }
}
