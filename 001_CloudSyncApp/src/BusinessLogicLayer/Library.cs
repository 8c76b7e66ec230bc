namespace CloudSyncApp.BusinessLogicLayer
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Runtime.Serialization;
    using CloudSyncApp.Enum;
    using ProPresenter.Common;

    /// <summary>
    /// Library object in cloud system.
    /// </summary>
    [DataContract]
    internal class Library
    {
        /// <summary>
        /// Relative path prefix format.
        /// </summary>
        private const string RelativePathPrefixFormat = "/{0}/{1}/library/{2}";

        /// <summary>
        /// Relative path format.
        /// </summary>
        private const string RelativePathFormat = "/{0}";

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
        /// Gets or sets Library data.
        /// </summary>
        [DataMember]
        internal LibraryData LibraryDataInfo { get; private set; }

        /// <summary>
        /// Gets or sets Location of the library.
        /// </summary>
        internal string Location { get; set; }

        /// <summary>
        /// Gets Table Type.
        /// </summary>
        internal int TableType
        {
            // Constant table type sent with presentation deletions.
            get { return 1; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether library is linked to Application.
        /// </summary>
        internal bool IsLinked { get; set; }

        /// <summary>
        /// Gets or sets CloudApplicationData.
        /// </summary>
        internal CloudApplicationData ParentApplication { get; set; }

        /// <summary>
        /// Gets ProVersion of the library.
        /// </summary>
        /// <returns>ProVersion as integer.</returns>
        internal int GetProVersion()
        {
            if (this.ParentApplication == null)
            {
                // With no parent application the version is 0, which matches neither 5 nor 6.
                return default(int);
            }

            return this.ParentApplication.GetProVersion();
        }

        /// <summary>
        /// Fetches Library Data.
        /// </summary>
        internal void FetchData()
        {
            // Replaces earlier library data and points the new data back at this library, so it
            // can reach the library's ID and location.
            this.LibraryDataInfo = OAuthSyncCloud.GetInstance().GetLibrary(this.ID);

            if (this.LibraryDataInfo != null)
            {
                this.LibraryDataInfo.ParentLibrary = this;
            }
        }

        /// <summary>
        /// Starts the import task for the documents.
        /// </summary>
        internal void StartDocumentsDownloading()
        {
            // The trailing separator is added so that path joins done downstream, which may
            // concatenate, land inside the folder.
            if (this.LibraryDataInfo != null && !string.IsNullOrWhiteSpace(this.Location))
            {
                // Check directory seperator in the end and add if not exist.
                if (!this.Location.EndsWith(Path.DirectorySeparatorChar.ToString(), System.StringComparison.CurrentCulture))
                {
                    this.Location = this.Location + Path.DirectorySeparatorChar;
                }

                // Use documents directory to download documents.
                this.LibraryDataInfo.DownloadDocuments(this.Location);
                LogManager.Logger.Info("Library Documents download task queued successfully.");
            }
        }

        /// <summary>
        /// Starts the playlist downloading task for the playlist.
        /// </summary>
        internal bool DownloadLibraryPlaylist(Action<List<object>> downloadCompletedCallback)
        {
            if (LibraryDataInfo != null)
            {
                return this.LibraryDataInfo.DownloadPlaylistDocument(this, downloadCompletedCallback);
            }
            else
            {
                LogManager.Logger.Info(String.Format("Library::DownloadLibraryPlaylist   LibraryDataInfo is null.  {{ID[{0}], Name[{1}]}}", this.ID, this.Name));
                return false;
            }
        }

        /// <summary>
        /// Checks if any file is deleted after last sync.
        /// A document that is present in the cloud system and not deleted there,
        /// but is missing from the local documents, is reported as deleted.
        /// Documents with invalid file names are ignored.
        /// Return a list containing the file names of the documents deleted.
        /// </summary>
        /// <param name="currentProDocuments">Current documents int he presentations folder.</param>
        /// <returns>List containing file names of the deleted files.</returns>
        internal List<string> CheckAnyFileDeletedAfterLastSync(List<string> currentProDocuments)
        {
            // Returns an empty list when the library data or its document list is null.
            var deletedFiles = new List<string>();

            //// Find all documents which are deleted after last sync.
            if (this.LibraryDataInfo != null && this.LibraryDataInfo.Documents != null)
            {
                this.LibraryDataInfo.Documents.ForEach
                (
                    doc =>
                    {
                        string fileName;

                        try
                        {
                            // GetFileName throws ArgumentException on illegal path characters.
                            // Such documents, and names that fail validation, are ignored.
                            fileName = Path.GetFileName(doc.RelativePath);

                            // Only proceed with cleanup if the filename is clean because if it is corrupt Pro will crash.
                            if (CloudSyncHelper.ValidateFilename(fileName) == false)
                            {
                                return;
                            }
                        }
                        catch (ArgumentException)
                        {
                            return;
                        }

                        //// If document is present in cloud system but not in local application, then only work with that document.
                        if (!doc.IsDeleted && currentProDocuments.Count > 0 &&
                            (!currentProDocuments.Any(proDoc => Path.GetFileName(proDoc).Equals(fileName))))
                        {
                            deletedFiles.Add(fileName);
                        }
                    });
            }

            return deletedFiles;
        }

        /// <summary>
        /// Merges the documents locally and on the cloud.
        /// Add files which are present locally but not in the cloud system..
        /// </summary>
        /// <param name="currentPro5Documents">Local documents.</param>
        /// <param name="collectionID">Collcetion ID.</param>
        /// <param name="applicationID">Application ID.</param>
        internal void MergeProFiles(List<string> currentPro5Documents, int collectionID, int applicationID)
        {
            // Does nothing when the library data is missing.
            if (LibraryDataInfo != null)
            {
                if (this.LibraryDataInfo.Documents == null)
                {
                    // Created here so that local-only files can still be added for upload.
                    this.LibraryDataInfo.Documents = new List<Document>();
                }

                this.LibraryDataInfo.Documents.ForEach
                (
                    doc =>
                    {
                        // Documents already queued for cloud deletion keep that operation and are
                        // not compared.
                        if (doc.Operation != SyncOperations.MarkDelete)
                        {
                            string docFilename;

                            try
                            {
                                docFilename = Path.GetFileName(doc.RelativePath);

                                // Only proceed with cleanup if the filename is clean because if it is corrupt Pro will crash.
                                if (CloudSyncHelper.ValidateFilename(docFilename) == false)
                                {
                                    return;
                                }
                            }
                            catch (ArgumentException)
                            {
                                return;
                            }

                            // Find file matching this document.
                            var matchingFilePath = currentPro5Documents.Where(item => Path.GetFileName(item).Equals(docFilename)).FirstOrDefault();

                            //// If the document is not found locally, it is a new document.
                            //// Update document operation to download.
                            if (String.IsNullOrWhiteSpace(matchingFilePath))
                            {
                                // A document missing locally is downloaded, unless the cloud has
                                // flagged it as deleted.
                                if (!doc.IsDeleted)
                                {
                                    doc.Operation = SyncOperations.Download;
                                }

                                return;
                            }

                            // Get files and comparison data for the files present in both systems.
                            FileInfo proDocumentInfo = new FileInfo(matchingFilePath);

                            // If file is marked for deleted.
                            if (doc.IsDeleted)
                            {
                                // Mark the file as to be deleted.
                                TimeSpan timeDifference = doc.DateModified.Subtract(proDocumentInfo.LastWriteTime);
                                // Only whole seconds count. The components share one sign, so
                                // sub-second differences leave both branches false and the
                                // operation unchanged. A cloud deletion newer than the local edit
                                // deletes the local copy; a newer local edit is uploaded again.
                                if (timeDifference.Days > 0 || timeDifference.Hours > 0 || timeDifference.Minutes > 0 || timeDifference.Seconds > 0)
                                {
                                    CloudSyncHelper.AddFileToDelete(matchingFilePath);
                                    doc.Operation = SyncOperations.DeleteLocally;
                                }
                                else if (timeDifference.Days < 0 || timeDifference.Hours < 0 || timeDifference.Minutes < 0 || timeDifference.Seconds < 0)
                                {
                                    doc.Operation = SyncOperations.Upload;
                                    // The cloud date is set to the local time, so the upload
                                    // carries the local file's timestamp.
                                    doc.DateModified = proDocumentInfo.LastWriteTime;
                                }
                            }
                            else
                            {
                                //// Both URL and filename is matched.
                                //// Now compare modified dates, please note that the
                                //// time is saved with milliseconds precision in local system.
                                //// Where as the cloud system saves time with only seconds precision.
                                //// There can be a difference less than a second for same files.
                                //// We should ignore such difference.
                                TimeSpan timeDifference = doc.DateModified.Subtract(proDocumentInfo.LastWriteTime);

                                //// If cloud document modified date is greater than local document modified date, it means that we need to download the document as it is new.
                                if (timeDifference.Days > 0 || timeDifference.Hours > 0 || timeDifference.Minutes > 0 || timeDifference.Seconds > 0)
                                {
                                    // For example, cloud 10:00:05 against local 10:00:03.400 gives
                                    // +1.6 s; the Seconds part is 1, so the file is downloaded.
                                    doc.Operation = SyncOperations.Download;
                                    return;
                                }
                                else if (timeDifference.Days < 0 || timeDifference.Hours < 0 || timeDifference.Minutes < 0 || timeDifference.Seconds < 0)
                                {
                                    doc.Operation = SyncOperations.Upload;
                                    doc.DateModified = proDocumentInfo.LastWriteTime;
                                }
                            }
                        }
                    });

                //// Find all documents that are missing in the cloud system.
                currentPro5Documents.ForEach
                (
                    item =>
                    {
                        // Adding to Documents here is safe because the Any check runs over the
                        // list before the Add. Cloud documents with invalid names never count as a
                        // match, so a local file with the same name is queued for upload as new.
                        if (!this.LibraryDataInfo.Documents.Any(doc =>
                        {
                            string relativeName;
                            try
                            {
                                relativeName = Path.GetFileName(doc.RelativePath);

                                if (CloudSyncHelper.ValidateFilename(relativeName) == false)
                                {
                                    return false;
                                }
                            }
                            catch (ArgumentException)
                            {
                                return false;
                            }

                            return Path.GetFileName(item).Equals(relativeName);
                        }))
                        {
                            FileInfo fileInfo = new FileInfo(item);

                            Document document = new Document
                            {
                                Operation = SyncOperations.Upload,
                                RelativePath = string.Format(RelativePathFormat, Path.GetFileName(item)),
                                RelativePathPrefix = string.Format(RelativePathPrefixFormat, collectionID, applicationID, this.ID),
                                Size = fileInfo.Length,
                                DateModified = fileInfo.LastWriteTime
                            };

                            // The new document has no ID or cloud date from the server; its date
                            // comes from the local file.
                            this.LibraryDataInfo.Documents.Add(document);
                        }
                    });
            }
        }

        /// <summary>
        /// Mark provided files as to be deleted.
        /// Do not do anything with the other files.
        /// </summary>
        /// <param name="deletedFiles">Files to mark for deletion.</param>
        internal void UpdateDeletedItems(List<string> deletedFiles)
        {
            //// Find all documents which are deleted after last sync.
            if (deletedFiles != null && deletedFiles.Count > 0 && this.LibraryDataInfo != null && this.LibraryDataInfo.Documents != null)
            {
                this.LibraryDataInfo.Documents.ForEach
                (
                    doc =>
                    {
                        string fileName;

                        try
                        {
                            fileName = Path.GetFileName(doc.RelativePath);

                            // Only proceed with cleanup if the filename is clean because if it is corrupt Pro will crash.
                            if (CloudSyncHelper.ValidateFilename(fileName) == false)
                            {
                                return;
                            }
                        }
                        catch (ArgumentException)
                        {
                            return;
                        }

                        // Names are matched case-sensitively against the bare file names that
                        // CheckAnyFileDeletedAfterLastSync returns.
                        if (deletedFiles.Any(item => item.Equals(fileName)))
                        {
                            doc.Operation = SyncOperations.MarkDelete;
                        }
                    });
            }
        }

        /// <summary>
        /// Marks deleted files to cloud.
        /// </summary>
        internal void MarkDeletedFilesToCloud()
        {
            if (this.LibraryDataInfo != null && this.LibraryDataInfo.Documents != null)
            {
                var filesToBeDeleted = this.LibraryDataInfo.Documents.Where(doc =>
                doc.Operation == SyncOperations.MarkDelete).ToList();

                // The call is skipped when nothing is marked, so no empty request is sent. All
                // marked files go out in one request.
                if (filesToBeDeleted != null && filesToBeDeleted.Count > 0)
                {
                    DeletedPresentationFiles filesToDelete = new DeletedPresentationFiles(this.LibraryDataInfo.AccountID, this.LibraryDataInfo.CollectionID, this.ID, this.TableType);

                    filesToBeDeleted.ForEach(doc =>
                        {
                            // The full relative path is sent, not just the file name.
                            filesToDelete.AddFile(doc.RelativePath);
                        });

                    OAuthSyncCloud.GetInstance().MarkDeletedItems(filesToDelete.ToString());
                }
            }
        }

        /// <summary>
        /// Starts upload documents task.
        /// </summary>
        internal void UploadDocuments()
        {
            if (this.LibraryDataInfo != null)
            {
                this.LibraryDataInfo.UploadDocuments(this.LibraryDataInfo.AccountID, this.LibraryDataInfo.CollectionID, this.LibraryDataInfo.ApplicationID, this.ID, this.Location);
                LogManager.Logger.Info("Library Documents upload task queued successfully");
            }
        }

        /// <summary>
        /// Starts the upload playlist task for the playlist.
        /// </summary>
        /// <param name="uploadCompletedCallback">Completion Callback.</param>
        internal void UploadLibraryPlaylist(Action<List<object>> uploadCompletedCallback)
        {
            if (this.LibraryDataInfo != null)
            {
                if (this.LibraryDataInfo.PlaylistFile != null)
                {
                    // The playlist is always pushed here, dated by the local playlist file; it is
                    // not compared with the cloud version.
                    this.LibraryDataInfo.PlaylistFile.Operation = SyncOperations.Upload;
                    FileInfo fileInfo = new FileInfo(GarroNexDataFolders.Instance.PlaylistLibraryPath);
                    this.LibraryDataInfo.PlaylistFile.DateModified = fileInfo.LastWriteTime;
                }

                // The upload still runs when PlaylistFile is null; only the operation and date
                // marking are skipped.
                this.LibraryDataInfo.UploadPlaylistDocument(this, uploadCompletedCallback);
            }
        }

        /// <summary>
        /// Validates local playlist and downloads different documents if not present (Stream).
        /// </summary>
        /// <param name="proVersion">Pro Version, 5/6.</param>
        /// <param name="accountID">Account ID.</param>
        /// <param name="collectionID">Collection ID.</param>
        /// <param name="applicationID">Application ID.</param>
        /// <param name="libraryID">Library ID.</param>
        internal void ValidatePlaylist(int proVersion, int accountID, int collectionID, int applicationID, int libraryID)
        {
            if (this.LibraryDataInfo != null)
            {
                LogManager.Logger.Info("Library Documents validation started");

                this.LibraryDataInfo.ValidatePlaylist(proVersion, accountID, collectionID, applicationID, libraryID);

                LogManager.Logger.Info("Library Documents validation successfully");
            }
        }
    }
}
