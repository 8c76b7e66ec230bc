/*
 * Extends MediaCollection to expose its media list under the serialized name media and to queue or
 * report that list's sync work. StartDownload and StartUpload filter the items by their
 * SyncOperations flag and queue one Worker per item, using the media repository path from general
 * preferences. MarkDeletedFilesToCloud sends the items flagged MarkDelete to the cloud in one
 * call. The list of items last marked for deletion is kept in a static field shared by every
 * instance.
 */
using CloudSyncApp.Enum;
using ProPresenter.BO.Common.Preferences;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace CloudSyncApp.BusinessLogicLayer
{
    [DataContract]
    internal class VideoImageCollection : MediaCollection
    {
        #region Fields

        /// <summary>
        /// Because this field is static, each MarkDeletedFilesToCloud call on any instance replaces
        /// what GetMediaItemsToBeDeleted returns.
        /// </summary>
        private static List<Media> _mediaItemsToBeDeleted = new List<Media>();

        #endregion //Fields

        #region Properties

        /// <summary>
        /// Wraps the inherited MediaItems, so serialization reads and writes the base list
        /// directly.
        /// </summary>
        [DataMember(Name = "media")]
        internal List<Media> VideoImageItems { get { return MediaItems; } set { MediaItems = value; } }

        #endregion //Properties

        #region Internal Methods

        internal void StartDownload( CloudFileType fileType )
        {
            if ( VideoImageItems != null )
            {
                RVPreferencesGeneral generalPreferences = RVPreferencesGeneral.GetInstance();
                string directoryLocation = generalPreferences.MediaRepositoryPath;
                // Deleted items are skipped, and the repository path is read once here and
                // captured by every worker.
                VideoImageItems.Where( media => (media.Operation == SyncOperations.Download) && (!media.IsDeleted) ).ToList<Media>().ForEach( ( Media item ) =>
                {
                    Worker worker = new Worker( () => { item.StartDownload(directoryLocation); }, item.Size, new List<object>() { fileType } );
                    DownloadUploadHandler.QueueDownload( worker );
                } );
            }
        }

        internal void StartUpload( CloudFileType fileType )
        {
            if (VideoImageItems != null)
            {
                RVPreferencesGeneral generalPreferences = RVPreferencesGeneral.GetInstance();
                string directoryLocation = generalPreferences.MediaRepositoryPath;
                VideoImageItems.Where( media => media.Operation == SyncOperations.Upload ).ToList<Media>().ForEach( (Media item) =>
                {
                    // The account and collection are read from this collection when the worker
                    // runs, not when it is queued.
                    Worker worker = new Worker(() => { item.StartUpload( this.AccountID, this.CollectionID, directoryLocation ); }, item.Size, new List<object>() { fileType } );
                    DownloadUploadHandler.QueueUpload(worker);
                } );
            }
        }

        internal static List<Media> GetMediaItemsToBeDeleted() { return _mediaItemsToBeDeleted; }

        internal void MarkDeletedFilesToCloud()
        {
            if ( VideoImageItems != null )
            {
                List<Media> mediaToBeMarkedAsDeleted = VideoImageItems.Where( media => media.Operation == SyncOperations.MarkDelete ).ToList();
                // The list is replaced before the count check, so a call with nothing to mark
                // leaves an empty list rather than the previous one.
                _mediaItemsToBeDeleted = new List<Media>( mediaToBeMarkedAsDeleted );

                if ( mediaToBeMarkedAsDeleted != null && mediaToBeMarkedAsDeleted.Count > 0 )
                {
                    OAuthSyncCloud oauthCloudSync = OAuthSyncCloud.GetInstance();
                    // A single request lists the relative paths of every marked item for this
                    // account, collection and table type.
                    DeletedDataFiles filesToDelete = new DeletedDataFiles( this.AccountID, this.CollectionID, this.TableType );
                    mediaToBeMarkedAsDeleted.ForEach( ( Media doc ) => { filesToDelete.AddFile( doc.RelativePath ); } );
                    oauthCloudSync.MarkDeletedItems( filesToDelete.ToString() );
                }
            }
        }
        #endregion //Internal Methods
    }
}
