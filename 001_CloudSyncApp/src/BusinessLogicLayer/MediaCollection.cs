/*
 * Turns a collection's media list into queued transfer jobs and cloud delete marks.
 * MediaCollection holds the account and collection IDs and the shared item list, which
 * AudioCollection fills from the audio key. StartDownload and StartUpload wrap each matching item
 * in a Worker that carries the item's size and the file type, then hand it to the
 * DownloadUploadHandler queues. MarkDeletedFilesToCloud reports all flagged items in one call.
 * Each method returns early when the list is null.
 */
using CloudSyncApp.Enum;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using ProPresenter.BO.Common.Preferences;

namespace CloudSyncApp.BusinessLogicLayer
{
    [DataContract]
    class MediaCollection
    {
        [DataMember(Name = "accountID")]
        internal int AccountID { get; set; }

        [DataMember(Name = "collectionID")]
        internal int CollectionID { get; set; }

        /// <summary>
        /// Not a data member itself; a subclass binds it to a key through its own property, as
        /// AudioFiles does.
        /// </summary>
        internal List<Media> MediaItems { get; set; }

        /// <summary>
        /// Fixed at 2 for every collection and passed to DeletedDataFiles as the table kind when
        /// deletions are reported.
        /// </summary>
        internal int TableType
        {
            get { return 2; }
        }
    }

    [DataContract]
    class AudioCollection : MediaCollection
    {
        /// <summary>
        /// Private, so it serves only as the serialization hook that routes the audio key into
        /// MediaItems.
        /// </summary>
        [DataMember(Name = "audio")]
        private List<Media> AudioFiles { get { return MediaItems; } set { MediaItems = value; } }

        internal void StartDownload(CloudFileType fileType)
        {
            if (MediaItems == null)
                return;

            RVPreferencesGeneral objRVPreferencesGeneral = RVPreferencesGeneral.GetInstance();
            string directoryLocation = objRVPreferencesGeneral.MediaRepositoryPath;

            // Items flagged as deleted are skipped even when marked for download. ToList copies
            // the matches so that queuing runs over a fixed snapshot.
            MediaItems.Where(media => media.Operation == SyncOperations.Download && !media.IsDeleted).ToList().ForEach(item =>
            {
                // The lambda delays the actual transfer until the handler runs the Worker. The
                // Worker's argument list carries the file type.
                Worker objDownload = new Worker(() => item.StartDownload(directoryLocation), item.Size,
                    new List<object>() { fileType });
                DownloadUploadHandler.QueueDownload(objDownload);
            });
            LogManager.Logger.Info("audio collection queued for download successfully.");
        }

        internal void StartUpload(CloudFileType fileType)
        {
            if (AudioFiles == null)
                return;

            RVPreferencesGeneral objRVPreferencesGeneral = RVPreferencesGeneral.GetInstance();
            string directoryLocation = objRVPreferencesGeneral.MediaRepositoryPath;

            // Unlike downloads, only the Operation flag selects items here. Each Worker passes
            // this collection's account and collection IDs on to the item's upload.
            AudioFiles.Where(media => media.Operation == SyncOperations.Upload).ToList().ForEach(item =>
            {
                Worker objUpload = new Worker(() => item.StartUpload(AccountID, this.CollectionID, directoryLocation), item.Size,
                    new List<object>() { fileType });
                DownloadUploadHandler.QueueUpload(objUpload);
            });
            LogManager.Logger.Info("audio collection queued for upload successfully.");
        }

        internal void MarkDeletedFilesToCloud()
        {
            if (AudioFiles == null)
                return;

            List<Media> deletedfiles = AudioFiles.Where(media => media.Operation == SyncOperations.MarkDelete).ToList();
            // When nothing matches, no server call is made. Otherwise all relative paths are
            // gathered into one DeletedDataFiles and sent as a single string.
            if (deletedfiles != null && deletedfiles.Count > 0)
            {
                OAuthSyncCloud objOAuth = OAuthSyncCloud.GetInstance();
                DeletedDataFiles filesToDelete = new DeletedDataFiles(AccountID, CollectionID, TableType);

                deletedfiles.ForEach(doc => filesToDelete.AddFile(doc.RelativePath));
                objOAuth.MarkDeletedItems(filesToDelete.ToString());
            }
        }
    }
}
