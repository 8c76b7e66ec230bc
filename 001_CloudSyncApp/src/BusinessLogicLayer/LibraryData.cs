/*
 * Holds one cloud library's record and turns its pending sync work into queued transfer jobs. The
 * serialized ids (library, account, collection, application) say where uploads go, while Documents
 * and PlaylistFile each carry a SyncOperations flag that decides which items a method queues. Each
 * queuing method wraps the item's transfer call in a Worker lambda with its size and a type tag
 * and hands it to DownloadUploadHandler, so the transfer itself runs later, when the queue
 * executes it. When the record has no playlist, ValidatePlaylist fills in the ids and attaches the
 * local playlist that UploadPlaylistDocument later reads through this record.
 */
using ProPresenter.BO.Common.Preferences;
using CloudSyncApp.Enum;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace CloudSyncApp.BusinessLogicLayer
{
    /// <summary>
    /// Only members marked DataMember are serialized; PlaylistFile and ParentLibrary are links that
    /// exist only at run time.
    /// </summary>
    [DataContract]
    internal class LibraryData
    {
        #region Properties

        [DataMember(Name = "id")]
        internal int ID { get; set; }

        [DataMember(Name = "name")]
        internal string Name { get; set; }

        [DataMember(Name = "playlist")]
        internal int PlaylistID { get; set; }

        /// <summary>
        /// Set by ValidatePlaylist from the local playlist file, which also points the playlist
        /// back to this record through ParentLibraryData.
        /// </summary>
        internal Playlist PlaylistFile { get; set; }

        [DataMember(Name = "accountID")]
        internal int AccountID { get; set; }

        [DataMember(Name = "collectionID")]
        internal int CollectionID { get; set; }

        [DataMember(Name = "applicationID")]
        internal int ApplicationID { get; set; }

        [DataMember(Name = "documents")]
        internal List<Document> Documents { get; set; }

        /// <summary>
        /// Used here only to resolve the version; when it is null, GetProVersion returns 0.
        /// </summary>
        internal Library ParentLibrary { get; set; }

        #endregion //Properties

        #region Constructor

        internal LibraryData()
        {
            // A record built with new starts with an empty list, but the methods still check for
            // null because the property can be reassigned.
            Documents = new List<Document>();
        }

        #endregion // //Constructor

        #region Internal Methods

        internal int GetProVersion()
        {
            return ( ParentLibrary == null ) ? 0 : ParentLibrary.GetProVersion();
        }

        internal void DownloadDocuments( string directoryLocation )
        {
            if ( !string.IsNullOrWhiteSpace( directoryLocation ) && Documents != null )
            {
                // Deleted documents are skipped even when flagged for download, and ToList takes a
                // snapshot of the matches before queuing.
                List<Document> localDocuments = Documents.Where( doc => ( doc.Operation == SyncOperations.Download ) && ( !doc.IsDeleted ) ).ToList();
                localDocuments.ForEach( ( Document document ) =>
                {
                    // The lambda captures the document and directoryLocation, so Download runs
                    // only when the queue executes the worker, not during this loop.
                    Worker worker = new Worker(() => { document.Download(directoryLocation); }, document.Size, 
                        new List<object>() { CloudFileType.RVCloudFileTypePresentation });
                    DownloadUploadHandler.QueueDownload(worker);
                } );
            }
        }

        /// <summary>
        /// Returns true only when a playlist with a nonzero ID is flagged for download and has been
        /// queued, so a playlist built locally with ID 0 is never downloaded. The callback is given
        /// to the Worker along with a list holding the playlist type tag and parentLibrary.
        /// </summary>
        internal bool DownloadPlaylistDocument( Library parentLibrary, Action<List<object>> downloadCompletedCallback )
        {
            bool playlistAddedToQueue = false;

            if ( PlaylistFile != null && PlaylistFile.ID != 0 )
            {
                if ( PlaylistFile.Operation == SyncOperations.Download )
                {
                    playlistAddedToQueue = true;
                    LogManager.Logger.Info(string.Format( "LibraryData::DownloadPlaylistDocument   Add to queue: {{ID[{0}], Operation[{1}], RelativePath[{2}], Size[{3}], ParentLibraryData.Name[{4}]}}",
                                                            PlaylistFile.ID, PlaylistFile.Operation.ToString(), PlaylistFile.RelativePath, PlaylistFile.Size, PlaylistFile.ParentLibraryData.Name ));
                    Worker worker = new Worker(() => { PlaylistFile.StartDownload(); }, PlaylistFile.Size, new List<object>()
                    { CloudFileType.RVCloudFileTypeLibraryPlaylist, parentLibrary }, downloadCompletedCallback);
                    DownloadUploadHandler.QueueDownload(worker);
                }
            }

            return playlistAddedToQueue;
        }

        /// <summary>
        /// The parameters, not this record's own fields, decide where each document goes, and ID is
        /// passed through as the library id. Unlike the download filter, IsDeleted is not checked
        /// here.
        /// </summary>
        internal void UploadDocuments( int accountID, int collectionID, int applicationID, int ID, string location )
        {
            if ( Documents != null )
            {
                List<Document> list = Documents.Where( doc => doc.Operation == SyncOperations.Upload ).ToList();
                if ( list != null && list.Count > 0 )
                {
                    list.ForEach( ( Document doc ) =>
                    {
                        Worker worker = new Worker( () => { doc.Upload( accountID, collectionID, applicationID, ID, location ); }, doc.Size,
                                                    new List<object>() { CloudFileType.RVCloudFileTypePresentation } );
                        DownloadUploadHandler.QueueUpload( worker );
                    } );
                }
            }
        }

        /// <summary>
        /// There is no ID check on this path, so a playlist built by GetLocalPlaylist (ID 0,
        /// flagged Upload) is queued. The account, collection, application and library ids are read
        /// from this record when the worker runs.
        /// </summary>
        internal void UploadPlaylistDocument( Library parentLibrary, Action<List<object>> uploadCompletedCallback )
        {
            if ( this.PlaylistFile != null && this.PlaylistFile.Operation == SyncOperations.Upload)
            {
                LogManager.Logger.Info(string.Format("LibraryData::UploadPlaylistDocument   Add to queue: {{ID[{0}], Operation[{1}], RelativePath[{2}], Size[{3}], ParentLibraryData.Name[{4}]}}",
                                                       PlaylistFile.ID, PlaylistFile.Operation.ToString(), PlaylistFile.RelativePath, PlaylistFile.Size, PlaylistFile.ParentLibraryData.Name));
                Worker worker = new Worker( () => { PlaylistFile.StartUpload( this.AccountID, this.CollectionID, this.ApplicationID, this.ID ); }, PlaylistFile.Size,
                                            new List<object>() { CloudFileType.RVCloudFileTypeLibraryPlaylist, parentLibrary }, uploadCompletedCallback );
                DownloadUploadHandler.QueueUpload( worker );
            }
        }

        /// <summary>
        /// With no playlist yet, this stores the given ids and tries to build one from the local
        /// library file, which leaves PlaylistFile null when no linked folder or file exists. When
        /// a playlist is already present, it is flagged for download, replacing any earlier
        /// operation.
        /// </summary>
        internal void ValidatePlaylist( int proVersion, int accountID, int collectionID, int applicationID, int libraryID )
        {
            if (PlaylistFile == null )
            {
                AccountID = accountID;
                CollectionID = collectionID;
                ApplicationID = applicationID;
                ID = libraryID;
                PlaylistFile = Playlist.GetLocalPlaylist( proVersion, collectionID, applicationID, libraryID );
                if ( PlaylistFile != null )
                {
                    // This back-link lets the playlist resolve the version and log the library
                    // name.
                    PlaylistFile.ParentLibraryData = this;
                }
            }
            else
            {
                PlaylistFile.Operation = SyncOperations.Download;
            }
        }

        #endregion //Internal Methods
    }
}
