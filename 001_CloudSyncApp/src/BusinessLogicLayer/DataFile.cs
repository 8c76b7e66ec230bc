namespace CloudSyncApp.BusinessLogicLayer
{
    using System;
    using System.IO;
    using System.Runtime.Serialization;
    using CloudSyncApp.Enum;
    using ProPresenter.Common;

    /// <summary>
    /// Data file to download/upload.
    /// </summary>
    [DataContract]
    internal class DataFile
    {
        /// <summary>
        /// Relative path prefix format.
        /// </summary>
        private const string RelativePathPrefixFormat = "/{0}/{1}/data";

        /// <summary>
        /// Relative path format.
        /// </summary>
        private const string RelativePathFormat = "/{0}";

        /// <summary>
        /// OAuthCloudSync object.
        /// </summary>
        private OAuthSyncCloud _oauthCloudSync;

        /// <summary>
        /// Gets or sets ID of the file in the cloud.
        /// </summary>
        [DataMember(Name = "id")]
        internal int ID { get; set; }

        /// <summary>
        /// Gets or sets Relative Path of the file.
        /// </summary>
        [DataMember(Name = "relativePath")]
        internal string RelativePath { get; set; }

        /// <summary>
        /// Gets or sets Relative Path Prefix of the file.
        /// </summary>
        [DataMember(Name = "resourcePathPrefix")]
        internal string RelativePathPrefix { get; set; }

        /// <summary>
        /// Gets or sets cloud date modified string.
        /// </summary>
        [DataMember(Name = "dateModified")]
        private string DateModifiedCloud { get; set; }

        /// <summary>
        /// Gets or sets Date modified.
        /// </summary>
        internal DateTime DateModified
        {
            // The cloud stores a Unix-time string in UTC. The getter hands back local time and the
            // setter converts to UTC first, so a local time round-trips without shifting by the
            // zone offset.
            get { return JsonHelper.ConvertUnixStringToDateTime(this.DateModifiedCloud).ToLocalTime(); }
            set { this.DateModifiedCloud = JsonHelper.ConvertDateToUnixString(value.ToUniversalTime()); }
        }

        /// <summary>
        /// Gets or sets Type of the content as integer.
        /// </summary>
        [DataMember(Name = "type")]
        internal int Type { get; set; }

        /// <summary>
        /// Gets or sets Size of the file.
        /// </summary>
        [DataMember(Name = "size")]
        internal long Size { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the file is deleted on cloud.
        /// </summary>
        [DataMember(Name = "deleted")]
        internal bool IsDeleted { get; set; }

        /// <summary>
        /// Gets or sets Sync operation to perform on the file.
        /// </summary>
        internal SyncOperations Operation { get; set; }

        /// <summary>
        /// Starts the download task of the DataFile.
        /// </summary>
        /// <param name="location">Location where to download file.</param>
        internal void StartDownload(string location)
        {
            // The sync client is fetched lazily and reused for later calls on this object.
            if (this._oauthCloudSync == null)
            {
                this._oauthCloudSync = OAuthSyncCloud.GetInstance();
            }

            // Validate the filename.
            string filename;
            // Path.GetFileName can throw on illegal path characters. That case is logged and
            // skipped the same way as a name that fails validation, so one bad entry never stops
            // the whole sync.
            try
            {
                filename = Path.GetFileName(this.RelativePath);

                // Skip the file if its name contains invalid characters.
                if (!CloudSyncHelper.ValidateFilename(filename))
                {
                    LogManager.Logger.Error($"Download DataFile skipped: \"{this.RelativePath}\" contains invalid characters in the filename.");

                    return;
                }
            }
            catch (Exception)
            {
                // Any exception counts as an invalid name here; the file is skipped and not added
                // to FilesFailedToSync.
                LogManager.Logger.Error($"Download DataFile skipped: \"{this.RelativePath}\" contains invalid characters in the filename.");

                return;
            }

            // Form URL for download.
            string filePath = Path.Combine(this.RelativePathPrefix, this.RelativePath.TrimStart(new char[] { '/' })).Replace('\\', '/');

            // The leading '/' is trimmed before Path.Combine, because a rooted second part would
            // make Combine drop the prefix. For example, "/12/3/data" plus "Logs/a.log" gives
            // "/12/3/data/Logs/a.log", and the Replace turns any '\' into a URL '/'.
            LogManager.Logger.Info("Downloading DataFile: " + this.RelativePath.TrimStart(new char[] { '/' }));

            // Download file.
            try
            {
                // A failure is logged and recorded in FilesFailedToSync instead of being thrown,
                // so the remaining files still sync.
                this._oauthCloudSync.DownloadDataFile(filePath, location);
                LogManager.Logger.Info("Download Completed: " + this.RelativePath.TrimStart(new char[] { '/' }));
            }
            catch (Exception e)
            {
                LogManager.Logger.Error("Download Failed: " + this.RelativePath.TrimStart(new char[] { '/' }));
                LogManager.Logger.Error(e.Message, e);

                CloudSyncHelper.FilesFailedToSync.Add(this.RelativePath.TrimStart(new char[] { '/' }));
            }
        }

        /// <summary>
        /// Starts the upload task of the DataFile.
        /// </summary>
        /// <param name="accountID">Account ID.</param>
        /// <param name="collectionID">Collection ID.</param>
        /// <param name="applicationID">Application ID.</param>
        /// <param name="location">Location where to download file.</param>
        internal void StartUpload(int accountID, int collectionID, int applicationID, string location)
        {
            if (this._oauthCloudSync == null)
            {
                this._oauthCloudSync = OAuthSyncCloud.GetInstance();
            }

            // No library ID is sent, and Type comes from the file. DateModifiedCloud is sent as
            // the raw cloud string, which throws if it is null.
            string postData = CloudSyncHelper.GetUploadParamsString(accountID, collectionID, applicationID, null, this.ID, this.RelativePathPrefix, this.RelativePath, this.Type, this.Size, this.DateModifiedCloud.ToString());

            LogManager.Logger.Info("Uploading DataFile: " + this.RelativePath.TrimStart(new char[] { '/' }));
            try
            {
                // Errors are collected the same way as for downloads; the upload is not retried
                // here.
                this._oauthCloudSync.UploadDocument(postData, location);
                LogManager.Logger.Info("Upload Completed: " + this.RelativePath.TrimStart(new char[] { '/' }));
            }
            catch (Exception e)
            {
                LogManager.Logger.Error("Uploading Failed: " + this.RelativePath.TrimStart(new char[] { '/' }));
                LogManager.Logger.Error(e.Message, e);

                CloudSyncHelper.FilesFailedToSync.Add(this.RelativePath.TrimStart(new char[] { '/' }));
            }
        }

        /// <summary>
        /// Construct DataFile object from File as BO.
        /// </summary>
        /// <param name="proVersion">Pro Version.</param>
        /// <param name="filePath">Full file path.</param>        
        /// <param name="collectionID">CollectionID.</param>
        /// <param name="applicationID">Application ID.</param>
        /// <param name="fileType">FileType of the file.</param>
        /// <returns>DataFile generated.</returns>
        internal static DataFile GetDataFile(int proVersion, string filePath, int collectionID, int applicationID, CloudFileType fileType)
        {
            // Files built from local disk always start out queued for upload.
            DataFile dataFile = new DataFile();
            dataFile.Operation = SyncOperations.Upload;

            // Relative path.
            string relativepath = string.Format(RelativePathFormat, Path.GetFileName(filePath));

            // If the filePath is in ProAppData (status project issue).
            // In this case the filePath would be "C:\Users\<user>\AppData\Roaming\MelvoVio\ProPresenter\SupportFiles\Logs\Y14-0-2-0\log-Y14-0-2-0-20110123205103.log"
            // RelativePathPrefix would be /184/1/data.
            // We need to fetch the path from SupportFiles as filepath in relative path for DataFile.
            // Relative path would be "/SuppportFiles/Logs/Y14-0-2-0/log-Y14-0-2-0-20110123205103.log".
            if (filePath.StartsWith(CloudSyncHelper.GetAppDataFolders(proVersion).ProAppData, StringComparison.CurrentCulture))
            {
                // Files under ProAppData keep their sub-path, so
                // "…\ProAppData\SupportFiles\Logs\x.log" becomes "/SupportFiles/Logs/x.log". The
                // Replace calls switch backslashes to '/', then remove the double slash made when
                // the stripped text already begins with a separator.
                relativepath = string.Format(RelativePathFormat, filePath.Replace(CloudSyncHelper.GetAppDataFolders(proVersion).ProAppData, string.Empty));
                relativepath = relativepath.Replace("\\", "/");
                relativepath = relativepath.Replace("//", "/");
            }

            dataFile.RelativePath = relativepath;

            // Relative Path prefix.
            dataFile.RelativePathPrefix = string.Format(RelativePathPrefixFormat, collectionID, applicationID);

            // Get file size and date modified.
            FileInfo fileInfo = new FileInfo(filePath);
            // Stored through the DateModified setter, which converts to UTC Unix time.
            dataFile.DateModified = fileInfo.LastWriteTime;

            dataFile.Type = (int)fileType;
            // The file is read from disk twice: Length comes from a fresh FileInfo, not the one
            // above.
            dataFile.Size = new FileInfo(filePath).Length;

            return dataFile;
        }
    }
}
