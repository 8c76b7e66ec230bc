/*
 * Collects the relative paths of deleted files that belong to one cloud sync table, tagged with
 * account, collection and optional application and library IDs. A caller creates it for one table
 * type and offers files through AddFile, which keeps only files whose type maps to that table
 * through FileTypeToTableType. The caller can then check FileCount and produce JSON with ToString.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace ProPresenter.DO.CloudSync
{
    public class CloudSyncDeletedDataFiles : ICloudSyncDeleteFiles
    {
        #region Private Members

        private int _collectionID;
        private CloudSyncTableTypes _tableType;
        private List<string> _deletedFiles;
        private int _accountID;
        private int? _applicationID;
        private int? _libraryID;

        #endregion Private Members

        #region Properties

        [JsonProperty(PropertyName = "collectionID")] public int CollectionID => _collectionID;
        [JsonProperty(PropertyName = "tableType")] public int TableType => (int)_tableType;
        [JsonProperty(PropertyName = "deletedFiles")] public List<string> DeletedFiles => _deletedFiles;
        [JsonProperty(PropertyName = "accountID")] public int AccountID => _accountID;
        [JsonProperty(PropertyName = "applicationID")] public int? ApplicationID => _applicationID;
        [JsonProperty(PropertyName = "libraryID")] public int? LibraryID => _libraryID;

        #endregion Properties

        #region Public Methods

        public CloudSyncDeletedDataFiles(int collectionID, CloudSyncTableTypes tableType, int accountID, int? applicationID, int? libraryID)
        {
            _collectionID = collectionID;
            _tableType = tableType;
            // Starts empty, so AddFile and FileCount work without a null check; the list only
            // grows.
            _deletedFiles = new List<string>();
            _accountID = accountID;
            _applicationID = applicationID;
            _libraryID = libraryID;
        }

        /// <summary>
        /// Accepts a file only if it is non-null and its Type, cast to SyncFileTypes, maps to this
        /// batch's table. For a media batch an Audio file is added, while a Presentation file is
        /// refused and the method returns false. Paths are not checked for duplicates, so offering
        /// the same file twice stores it twice.
        /// </summary>
        public bool AddFile(ICloudSyncFileMetaData fileData)
        {
            if (fileData != null && TableType == (int)FileTypeToTableType((SyncFileTypes)fileData.Type))
            {
                _deletedFiles.Add(fileData.RelativePath);
                return true;
            }
            return false;
        }

        public int FileCount()
        {
            return _deletedFiles.Count;
        }

        /// <summary>
        /// Folds file types into table types. Any value with no case falls to RVCloudTableUnknown,
        /// including an int from data that matches no member.
        /// </summary>
        public static CloudSyncTableTypes FileTypeToTableType(SyncFileTypes fileType)
        {
            switch (fileType)
            {
                case SyncFileTypes.Presentation:
                    {
                        return CloudSyncTableTypes.RVCloudTableDocument;
                    }
                case SyncFileTypes.Media:
                case SyncFileTypes.Audio:
                    {
                        return CloudSyncTableTypes.RVCloudTableMedia;
                    }
                case SyncFileTypes.LibraryPlaylist:
                case SyncFileTypes.MediaPlaylist:
                case SyncFileTypes.AudioPlaylist:
                case SyncFileTypes.Data:
                case SyncFileTypes.Template:
                case SyncFileTypes.AltTemplate:
                    {
                        return CloudSyncTableTypes.RVCloudTableDataFiles;
                    }
                case SyncFileTypes.Unknown:
                default:
                    {
                        return CloudSyncTableTypes.RVCloudTableUnknown;
                    }
            }
        }

        public override string ToString()
        {
            // Omits nulls, so an absent application or library ID is left out. It also omits
            // values equal to their type's default, such as a collectionID or accountID of 0. An
            // empty deletedFiles list is not null, so it is still written as [].
            JsonSerializerSettings settings = new JsonSerializerSettings();
            settings.NullValueHandling = NullValueHandling.Ignore;
            settings.DefaultValueHandling = DefaultValueHandling.Ignore;
            return JsonConvert.SerializeObject(this, settings);
        }

        #endregion Public Methods
    }
}
