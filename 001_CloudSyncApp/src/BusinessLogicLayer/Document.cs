namespace CloudSyncApp.BusinessLogicLayer
{
    using System;
    using System.IO;
    using System.Runtime.Serialization;
    using CloudSyncApp.Enum;
    using ProPresenter.Common;

    /// <summary>
    /// Document to download/upload.
    /// </summary>
    [DataContract]
    internal class Document
    {
        /// <summary>
        /// Document info.
        /// </summary>
        private const string DocumentInfo = "Document: {0} ID: {1}";

        /// <summary>
        /// OAuthCloudSync object.
        /// </summary>
        private OAuthSyncCloud _oauthCloudSync;

        /// <summary>
        /// Gets or sets Document ID.
        /// </summary>
        [DataMember(Name = "id")]
        internal int ID { get; set; }

        /// <summary>
        /// Gets or sets RelativePath of the document.
        /// </summary>
        [DataMember(Name = "relativePath")]
        internal string RelativePath { get; set; }

        /// <summary>
        /// Gets or sets RelativePathPrefix of the document.
        /// </summary>
        [DataMember(Name = "resourcePathPrefix")]
        internal string RelativePathPrefix { get; set; }

        /// <summary>
        /// Gets or sets document modified date from cloud.
        /// </summary>
        [DataMember(Name = "dateModified")]
        private string DateModifiedCloud { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether document is marked for deletion.
        /// </summary>
        [DataMember(Name = "deleted")]
        internal bool IsDeleted { get; set; }

        /// <summary>
        /// Gets or sets Size.
        /// </summary>
        [DataMember(Name = "size")]
        internal long Size { get; set; }

        /// <summary>
        /// Gets or sets the bucket root folder Pro5 or Pro5Project.
        /// </summary>
        [DataMember(Name = "bucketRoot")]
        internal string BucketRoot { get; set; }

        /// <summary>
        /// Gets or sets Date modified in local format.
        /// </summary>
        internal DateTime DateModified
        {
            // Converts between the cloud's UTC Unix string and local time, the same way as
            // DataFile.DateModified.
            get { return JsonHelper.ConvertUnixStringToDateTime(this.DateModifiedCloud).ToLocalTime(); }
            set { this.DateModifiedCloud = JsonHelper.ConvertDateToUnixString(value.ToUniversalTime()); }
        }

        /// <summary>
        /// Gets or sets Operation to perform on the document.
        /// </summary>
        internal SyncOperations Operation { get; set; }

        /// <summary>
        /// Downloads the document.
        /// </summary>
        /// <param name="directoryLocation">Directory location where to download document.</param>
        internal void Download(string directoryLocation)
        {
            // A blank target directory makes the download a silent no-op: nothing is logged and
            // nothing is recorded as failed.
            if (!string.IsNullOrWhiteSpace(directoryLocation))
            {
                if (this._oauthCloudSync == null)
                {
                    this._oauthCloudSync = OAuthSyncCloud.GetInstance();
                }

                LogManager.Logger.Info("Downloading: " + this.RelativePath.TrimStart(new char[] { '/' }));

                // Form URL for download.
                string filepath = this.RelativePathPrefix + this.RelativePath;

                // Generate file path where to download.
                string location = Path.Combine(directoryLocation, Path.GetFileName(this.RelativePath));

                // Download file.
                try
                {
                    this._oauthCloudSync.DownloadDataFile(filepath, location);
                    LogManager.Logger.Info("Download Completed: " + this.RelativePath.TrimStart(new char[] { '/' }));
                }
                catch (Exception e)
                {
                    LogManager.Logger.Error("Download Failed: " + this.RelativePath.TrimStart(new char[] { '/' }));
                    LogManager.Logger.Error(e.Message, e);

                    CloudSyncHelper.FilesFailedToSync.Add(this.RelativePath.TrimStart(new char[] { '/' }));
                }
            }
        }

        /// <summary>
        /// Upload a document to cloud using http.
        /// </summary>
        /// <param name="accountID">Account ID.</param>
        /// <param name="collectionID">Collection ID.</param>
        /// <param name="applicationID">Application ID.</param>
        /// <param name="libraryID">Library ID.</param>
        /// <param name="directoryLocation">DirectoryLocation to upload.</param>
        internal void Upload(int accountID, int collectionID, int applicationID, int libraryID, string directoryLocation)
        {
            if (this._oauthCloudSync == null)
            {
                this._oauthCloudSync = OAuthSyncCloud.GetInstance();
            }

            // The content type is always sent as 1 for documents, and the library ID is included,
            // unlike in DataFile uploads.
            string postData = CloudSyncHelper.GetUploadParamsString(accountID, collectionID, applicationID, libraryID, this.ID, this.RelativePathPrefix, this.RelativePath, 1, this.Size, this.DateModifiedCloud);

            LogManager.Logger.Info("Uploading: " + this.RelativePath.TrimStart(new char[] { '/' }));

            // Generate file path to upload from.
            string location = Path.Combine(directoryLocation, Path.GetFileName(this.RelativePath));

            // Upload file.
            try
            {
                this._oauthCloudSync.UploadDocument(postData, location);
                LogManager.Logger.Info("Upload Completed: " + this.RelativePath.TrimStart(new char[] { '/' }));
            }
            catch (Exception e)
            {
                LogManager.Logger.Error("Upload Failed: " + this.RelativePath.TrimStart(new char[] { '/' }));
                LogManager.Logger.Error(e.Message, e);

                CloudSyncHelper.FilesFailedToSync.Add(this.RelativePath.TrimStart(new char[] { '/' }));
            }
        }
    }
}
