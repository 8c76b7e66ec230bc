/*
 * Holds one cloud collection as deserialized from its data contract (identity, account,
 * applications, video/image and audio collections) and drives sync steps over it. FetchData has to
 * run first: it loads each application, links it back to this collection, fetches the media and
 * audio collections by this collection's ID, and then loads extended application data. The later
 * members (GetPro5Application, GetPro6Application, SyncMediaDataFiles, MarkDeletedFilesToCloud)
 * work on what FetchData filled in. Where a list or collection is null, they skip that part
 * instead of failing.
 */
namespace CloudSyncApp.BusinessLogicLayer
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using CloudSyncApp.Enum;

    /// <summary>
    /// Data Collection class.
    /// </summary>
    [DataContract]
    public class DataCollection
    {
        /// <summary>
        /// Gets or sets ID.
        /// </summary>
        [DataMember(Name = "id")]
        internal int ID { get; set; }

        /// <summary>
        /// Gets or sets Name.
        /// </summary>
        [DataMember(Name = "name")]
        internal string Name { get; set; }

        /// <summary>
        /// Gets or sets Version.
        /// </summary>
        [DataMember(Name = "version")]
        internal int Version { get; set; }

        /// <summary>
        /// Gets or sets Account ID.
        /// </summary>
        [DataMember(Name = "accountID")]
        internal int AccountID { get; set; }

        /// <summary>
        /// Gets or sets Applications.
        /// </summary>
        [DataMember(Name = "applications")]
        public List<CloudApplication> Applications { get; set; }

        /// <summary>
        /// Gets or sets Video/Image file collection.
        /// </summary>
        [DataMember]
        internal VideoImageCollection MediaFileCollection { get; set; }

        /// <summary>
        /// Gets or sets Audio file collection.
        /// </summary>
        [DataMember]
        internal AudioCollection AudioFileCollection { get; set; }

        /// <summary>
        /// Fetches data for each application.
        /// Also, fetch extended application data (like properties, etc.).
        /// </summary>
        internal void FetchData()
        {
            LogManager.Logger.Info("Enumerating and fetching application data.");

            // A null Applications list skips both application passes, but the media and audio
            // collections are still fetched.
            if (this.Applications != null)
            {
                foreach (var item in this.Applications)
                {
                    // The application's own data is fetched before its Application is checked, so
                    // the back-link below depends on what this call leaves in Application.
                    item.FetchData();

                    if (item.Application != null)
                    {
                        // The back-link to this collection is set only on applications whose
                        // Application is non-null after fetching.
                        item.ParentCollection = this;
                    }
                }
            }

            LogManager.Logger.Info("Fetching media and audio collection.");
            {
                // Fetch collection metadata.
                // Fetch and save items in collection and audio collection.
                OAuthSyncCloud oauthCloudSync = OAuthSyncCloud.GetInstance();
                // Both requests use this.ID, so ID must already be deserialized. Each result
                // replaces the previous collection, which may end up null; the later methods check
                // for that.
                this.MediaFileCollection = oauthCloudSync.GetMediaCollection(this.ID);
                this.AudioFileCollection = oauthCloudSync.GetAudioCollection(this.ID);

                if (this.Applications != null)
                {
                    LogManager.Logger.Info("Enumerating and fetching extended application data (libraries, etc.)");
                    // This second pass starts only after every application's FetchData has run and
                    // both collections have been assigned.
                    foreach (var item in this.Applications)
                    {
                        item.FetchExtendedData();
                    }
                }
            }
        }

        /// <summary>
        /// Fetches ProPresenter 5 CloudApplication.
        /// </summary>
        /// <returns>CloudApplication returned.</returns>
        internal CloudApplication GetPro5Application()
        {
            if (this.Applications == null)
            {
                return null;
            }

            // Returns the first matching application. It returns null when the list is null, empty
            // or has no match, so callers must check the result.
            return this.Applications.Where(x => x.IsProPresenter5()).FirstOrDefault();
        }

        /// <summary>
        /// Fetches ProPresenter 6 CloudApplication.
        /// </summary>
        /// <returns>CloudApplication returned.</returns>
        internal CloudApplication GetPro6Application()
        {
            if (this.Applications == null)
            {
                return null;
            }

            // Same as the Pro5 lookup but uses the ProPresenter 6 test. A null, empty or
            // non-matching list gives null.
            return this.Applications.Where(x => x.IsProPresenter6()).FirstOrDefault();
        }

        /// <summary>
        /// Starts the download/upload tasks for media and audio files.
        /// </summary>
        /// <param name="fileType">Type of the file. Video/image or audio.</param>
        /// <param name="uploadAllowed">If upload is allowed in sharing mode.</param>
        internal void SyncMediaDataFiles(CloudFileType fileType, bool uploadAllowed)
        {
            LogManager.Logger.Info("Syncing Media and Audio files.");

            if (this.MediaFileCollection != null && this.MediaFileCollection.VideoImageItems != null)
            {
                // This count runs four passes over the items, one per operation, and items with
                // any other operation are not counted. For example, 3 downloads and 1 upload log
                // "Downloads Queued: 3 Uploads Queued: 1 Cloud Deletions: 0 Local Deletions: 0".
                // Both summaries are logged whatever fileType is.
                LogManager.Logger.Info(
                    " Video/Image Bin Downloads Queued: " + 
                    this.MediaFileCollection.VideoImageItems.Where(doc => doc.Operation == SyncOperations.Download).Count() +
                    " Uploads Queued: " +
                    this.MediaFileCollection.VideoImageItems.Where(doc => doc.Operation == SyncOperations.Upload).Count() +
                    " Cloud Deletions: " +
                    this.MediaFileCollection.VideoImageItems.Where(doc => doc.Operation == SyncOperations.MarkDelete).Count() +
                    " Local Deletions: " +
                    this.MediaFileCollection.VideoImageItems.Where(doc => doc.Operation == SyncOperations.DeleteLocally).Count());
            }

            if (this.AudioFileCollection != null && this.AudioFileCollection.MediaItems != null)
            {
                LogManager.Logger.Info(
                    " Audio Bin Downloads Queued: " +
                    this.AudioFileCollection.MediaItems.Where(doc => doc.Operation == SyncOperations.Download).Count() +
                    " Uploads Queued: " +
                    this.AudioFileCollection.MediaItems.Where(doc => doc.Operation == SyncOperations.Upload).Count() +
                    " Cloud Deletions: " +
                    this.AudioFileCollection.MediaItems.Where(doc => doc.Operation == SyncOperations.MarkDelete).Count() +
                    " Local Deletions: " +
                    this.AudioFileCollection.MediaItems.Where(doc => doc.Operation == SyncOperations.DeleteLocally).Count());
            }

            // Only the collection that matches fileType is started. Any other CloudFileType value
            // starts nothing.
            switch (fileType)
            {
                case CloudFileType.RVCloudFileTypeMedia:
                    if (this.MediaFileCollection != null)
                    {
                        // The download is started before the upload, and the upload is started
                        // only when sharing allows it. A null collection is skipped without any
                        // log.
                        this.MediaFileCollection.StartDownload(fileType);

                        if (uploadAllowed)
                        {
                            this.MediaFileCollection.StartUpload(fileType);
                        }
                    }

                    break;

                case CloudFileType.RVCloudFileTypeAudio:
                    if (this.AudioFileCollection != null)
                    {
                        this.AudioFileCollection.StartDownload(fileType);

                        if (uploadAllowed)
                        {
                            this.AudioFileCollection.StartUpload(fileType);
                        }
                    }

                    break;
            }

            // This message is logged even when no collection was started.
            LogManager.Logger.Info("Syncing Media Data files task queued successfully.");
        }

        /// <summary>
        /// Marks deleted files in the cloud system which are deleted locally.
        /// </summary>
        internal void MarkDeletedFilesToCloud()
        {
            // Application libraries are marked first, then video/image files, then audio.
            // Applications with a null Application are skipped.
            if (this.Applications != null)
            {
                foreach (var item in this.Applications)
                {
                    if (item.Application != null)
                    {
                        item.Application.MarkDeletedFilesToCloud();
                    }
                }
            }

            if (this.MediaFileCollection != null)
            {
                LogManager.Logger.Info("Marking Video/Image files for deletion.");
                // Runs only when the collection exists, so the surrounding log lines appear only
                // in that case.
                this.MediaFileCollection.MarkDeletedFilesToCloud();
                LogManager.Logger.Info("Mark deletion completed successfully...");
            }

            if (this.AudioFileCollection != null)
            {
                LogManager.Logger.Info("Mark audio files for deletion.");
                // The audio collection is handled on its own, so it is still marked when the media
                // collection is null.
                this.AudioFileCollection.MarkDeletedFilesToCloud();
                LogManager.Logger.Info("Audio files marked deleted successfully...");
            }
        }
    }
}
