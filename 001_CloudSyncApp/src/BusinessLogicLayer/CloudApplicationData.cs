/*
 * Holds one cloud application record deserialized through the DataContract attributes, with its
 * libraries and data file entries, and drives the sync work for it. FetchData links each library
 * back to this object and attaches a playlist data file record to the library's data, creating and
 * uploading one when none is listed. The sync methods walk the Libraries list to queue playlist
 * and document transfers. DownloadDataFile and UploadDataFile filter DataFiles by type and
 * operation, build local paths under the folder set picked from the Identifier, and hand Worker
 * objects to DownloadUploadHandler. MarkDeletedFilesToCloud reports library documents and data
 * files marked for deletion.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Web;
using CloudSyncApp.Enum;
using ProPresenter.Common;
using ProPresenter.DO.DBEngine;

namespace CloudSyncApp.BusinessLogicLayer
{
    using System.IO;

    /// <summary>
    /// This class is used to store the cloud data info
    /// </summary>
    [DataContract]
    public class CloudApplicationData
    {
        /// <summary>
        /// Gets or sets the ID.
        /// </summary>
        /// <value>The ID.</value>
        [DataMember(Name = "id")]
        public Int32 ID{ get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        [DataMember(Name = "name")]
        public String Name{ get; set; }

        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>The identifier.</value>
        [DataMember(Name = "identifier")]
        public String Identifier{ get; set; }

        /// <summary>
        /// Gets or sets the rooted in collection.
        /// </summary>
        /// <value>The rooted in collection.</value>
        [DataMember(Name = "rootedInCollection")]
        public Boolean RootedInCollection{ get; set; }

        /// <summary>
        /// Gets or sets the collection ID.
        /// </summary>
        /// <value>The collection ID.</value>
        [DataMember(Name = "collectionID")]
        public Int32 CollectionID{ get; set; }

        /// <summary>
        /// Gets or sets the account ID.
        /// </summary>
        /// <value>The account ID.</value>
        [DataMember(Name = "accountID")]
        public Int32 AccountID{ get; set; }

        /// <summary>
        /// Gets or sets the libraries.
        /// </summary>
        /// <value>The libraries.</value>
        [DataMember(Name = "libraries")]
        internal List<Library> Libraries{ get; set; }

        /// <summary>
        /// Gets or sets the data files.
        /// </summary>
        /// <value>The data files.</value>
        [DataMember(Name = "dataFiles")]
        internal List<DataFile> DataFiles{ get; set; }

        /// <summary>
        /// Fetches the data.
        /// </summary>
        public void FetchData()
        {
            // Nothing happens when Libraries is null. Each library gets its ParentApplication
            // back-reference before its own FetchData runs, so the library already points at this
            // object while it fetches.
            if (this.Libraries != null)
            {
                foreach (var library in this.Libraries)
                {
                    library.ParentApplication = this;
                    library.FetchData();

                    // A playlist is attached only when the library's FetchData left it with
                    // LibraryDataInfo. The new Playlist starts with just its parent data and the
                    // PlaylistID. The path, size and date are filled in from the matching data
                    // file below.
                    if (library.LibraryDataInfo != null)
                    {
                        var playlist = new Playlist {ParentLibraryData = library.LibraryDataInfo};

                        playlist.ID = library.LibraryDataInfo.PlaylistID;

                        // A PlaylistID of 0 counts as "no playlist". In that case, or when
                        // DataFiles is null, nothing is assigned and LibraryDataInfo.PlaylistFile
                        // keeps whatever value it already had.
                        if (playlist.ID != 0 && this.DataFiles != null)
                        {
                            var foundPlaylist = false;

                            // Linear search by ID where the first match wins. Later entries with
                            // the same ID are never read.
                            foreach (var dataFile in this.DataFiles)
                            {
                                if (dataFile.ID == playlist.ID)
                                {
                                    playlist.RelativePath = dataFile.RelativePath;
                                    playlist.RelativePathPrefix = dataFile.RelativePathPrefix;
                                    playlist.Size = dataFile.Size;
                                    playlist.DateModified = dataFile.DateModified;

                                    foundPlaylist = true;
                                    break;
                                }
                            }

                            // didn't find playlist, we need to create it later
                            if (!foundPlaylist && library.LibraryDataInfo.PlaylistFile == null)
                            {
                                // crate the playlist RelativePath
                                library.ValidatePlaylist(library.LibraryDataInfo.GetProVersion(),
                                                         library.LibraryDataInfo.AccountID,
                                                         library.LibraryDataInfo.CollectionID,
                                                         library.LibraryDataInfo.ApplicationID, library.LibraryDataInfo.ID);

                                // This log line reads PlaylistFile.RelativePath, so it depends on
                                // ValidatePlaylist above having set PlaylistFile. The two calls
                                // must stay in this order.
                                LogManager.Logger
                                          .Warning("No App Data found for this playlist. Attempting to create: \"" +
                                                   library.LibraryDataInfo.PlaylistFile.RelativePath + "\"");

                                // The upload is started with no completion callback. The local
                                // playlist variable is then replaced by the library's own
                                // PlaylistFile, so in this branch the assignment below writes the
                                // same object back.
                                library.UploadLibraryPlaylist(null);
                                playlist = library.LibraryDataInfo.PlaylistFile;
                            }

                            // This runs for a match and also for a miss where PlaylistFile was
                            // already set. In the second case, for example PlaylistID 42 with no
                            // data file 42, the existing PlaylistFile is replaced by the bare
                            // Playlist holding only ID 42 and its parent.
                            library.LibraryDataInfo.PlaylistFile = playlist;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Determines whether [is pro presenter5].
        /// </summary>
        /// <returns>
        /// 	<c>true</c> if [is pro presenter5]; otherwise, <c>false</c>.
        /// </returns>
        public Boolean IsProPresenter5()
        {
            // Exact, case-sensitive string comparison against the version 5 identifier. A null
            // Identifier yields false.
            return this.Identifier == "com.melvovio.ProPresenter5";
        }

        /// <summary>
        /// Determines whether [is pro presenter6].
        /// </summary>
        /// <returns>
        /// 	<c>true</c> if [is pro presenter6]; otherwise, <c>false</c>.
        /// </returns>
        public Boolean IsProPresenter6()
        {
            // Same exact comparison as IsProPresenter5, against the version 6 identifier.
            return this.Identifier == "com.melvovio.ProPresenter6";
        }

        /// <summary>
        /// Syncs the library playlist.
        /// </summary>
        internal void SyncLibraryPlaylist(Action<List<object>> downloadCompletedCallback, Boolean uploadAllowed)
        {
            // For each linked library, the playlist is downloaded first. An upload is tried only
            // when DownloadLibraryPlaylist returns false and uploadAllowed is set. Because of the
            // short-circuit &&, unlinked libraries never call DownloadLibraryPlaylist at all.
            if (this.Libraries != null)
            {
                LogManager.Logger.Info("CloudApplicationData::SyncLibraryPlaylist   Begin queuing library playlists for syncing.");
                foreach (var library in this.Libraries)
                {
                    // Doubled braces are literal braces in String.Format, so the output looks like
                    // "{ID[3], Name[Songs], IsLinked[True]}".
                    LogManager.Logger.Info(String.Format("CloudApplicationData::SyncLibraryPlaylist   Inspecting library {{ID[{0}], Name[{1}], IsLinked[{2}]}}", library.ID, library.Name, library.IsLinked));
                    if (library.IsLinked && library.DownloadLibraryPlaylist(downloadCompletedCallback) == false)
                    {
                        if (uploadAllowed)
                        {
                            library.UploadLibraryPlaylist(null);
                        }
                    }
                }
                LogManager.Logger.Info("CloudApplicationData::SyncLibraryPlaylist   End queuing library playlists for syncing.");
            }
            else
            {
                // The ID and Name logged here are this application's, since there is no library to
                // describe.
                LogManager.Logger.Info(String.Format("CloudApplicationData::SyncLibraryPlaylist   Libraries is null.  {{ID[{0}], Name[{1}]}}", ID, Name));
            }
        }

        /// <summary>
        /// Syncs the library documents.
        /// </summary>
        internal void SyncLibraryDocuments(Boolean uploadAllowed)
        {
            // Queues document transfers for every linked library. A null Libraries list only logs.
            if (this.Libraries != null)
            {
                LogManager.Logger.Info("Syncing library documents.");

                foreach (var library in this.Libraries)
                {
                    if (library.LibraryDataInfo != null && library.LibraryDataInfo.Documents != null)
                    {
                        // The counts enumerate Documents four times, once per operation. They only
                        // feed the log and do not affect what gets queued.
                        LogManager.Logger.Info("Library Name: " + library.Name + " Downloads Queued: " +
                                               library.LibraryDataInfo.Documents.Where(
                                                   doc =>
                                                   doc.Operation == SyncOperations.Download).Count() +
                                               " Uploads Queued: " +
                                               library.LibraryDataInfo.Documents.Where(
                                                   doc =>
                                                   doc.Operation == SyncOperations.Upload).Count() +
                                               " Cloud Deletions: " +
                                               library.LibraryDataInfo.Documents.Where(
                                                   doc =>
                                                   doc.Operation == SyncOperations.MarkDelete).Count() +
                                               " Local Deletions: " +
                                               library.LibraryDataInfo.Documents.Where(
                                                   doc => doc.Operation == SyncOperations.DeleteLocally).Count());
                    }

                    // The linked check runs even when LibraryDataInfo or its Documents is null.
                    // Downloads are started before uploads, and uploads are skipped entirely when
                    // uploadAllowed is false.
                    if (library.IsLinked)
                    {
                        library.StartDocumentsDownloading();

                        if (uploadAllowed)
                        {
                            library.UploadDocuments();
                        }
                    }
                }
                LogManager.Logger.Info("Library documents sync task queued successful.");
            }
            else
            {
                LogManager.Logger.Info("Libraries were null...");
            }
        }

        /// <summary>
        /// Gets the app data folders for the application's version.
        /// </summary>
        internal IAppDataFolders GetAppDataFolders()
        {
            // Version 5 maps to the RVPro5AppDataFolders singleton. Version 6, and also 0 for an
            // unrecognised Identifier, fall to the default GarroNexDataFolders singleton.
            switch (this.GetProVersion())
            {
                case 5:
                    return RVPro5AppDataFolders.Instance;

                case 6:
                default:
                    return GarroNexDataFolders.Instance;
            }
        }

        /// <summary>
        /// Gets the pro version.
        /// </summary>
        /// <returns></returns>
        internal int GetProVersion()
        {
            // Checks the version 5 identifier first, then version 6, and returns 0 when neither
            // matches.
            if (this.IsProPresenter5())
            {
                return 5;
            }

            if (this.IsProPresenter6())
            {
                return 6;
            }
            return 0;
        }

        /// <summary>
        /// Downloads the data file.
        /// </summary>
        /// <param name="fileType">Type of the file.</param>
        internal Boolean DownloadDataFile(CloudFileType fileType, Action<List<object>> downloadCompletedCallback)
        {
            // The message and counters keep these defaults when DataFiles is null or when fileType
            // has no case in GetLogInfo. In that case the log shows an empty message and zero
            // counts.
            string fileTypeMsg = string.Empty;
            int uploads = 0;
            int downloads = 0;
            int localDeletions = 0;
            int cloudDeletions = 0;

            // The counts are computed only when DataFiles is set. GetLogInfo reads
            // DataFiles directly for every listed type.
            if (DataFiles != null)
                GetLogInfo(fileType, ref fileTypeMsg, ref uploads, ref downloads, ref localDeletions, ref cloudDeletions);

            // This becomes true as soon as any file of the type is marked Download, before the
            // folder check below. So the method can report true even when every matched file is
            // skipped.
            var downloadQueued = false;

            if (DataFiles != null)
            {
                LogManager.Logger.Info(fileTypeMsg);
                LogManager.Logger.Info("" + " Downloads Queued: " + downloads + " Uploads Queued: " + uploads + " Cloud Deletions: " + cloudDeletions + " Local Deletions: " + localDeletions);

                // Matches on the numeric value of the enum and on the Download operation only.
                // Files marked for upload or deletion are ignored here.
                List<DataFile> matchedFiles =
                    DataFiles.Where(file => file.Type.Equals((int)fileType) &&
                                            file.Operation == SyncOperations.Download).ToList();

                if (matchedFiles.Count > 0)
                {
                    downloadQueued = true;

                    matchedFiles.ForEach(matchedFile =>
                    {
                        // Example: RelativePath "/Lists/A.x" becomes "Lists\A.x" and is then
                        // combined with ProAppData. The leading slash is trimmed because
                        // Path.Combine returns the second argument unchanged when it is rooted,
                        // which would drop the app data folder.
                        String appDataDirectory = GetAppDataFolders().ProAppData;
                        var filepath =
                            Path.Combine(appDataDirectory,
                                         matchedFile.RelativePath.TrimStart('/').Replace('/', '\\'));

                        // A RelativePath containing ".." segments that resolve outside ProAppData
                        // is logged and skipped. The return only leaves this lambda, so the
                        // remaining files are still processed.
                        if (!IsInsideFolder(appDataDirectory, filepath))
                        {
                            LogManager.Logger.Warning("Skipping data file outside the app data folder: \"" +
                                                      matchedFile.RelativePath + "\"");
                            return;
                        }

                        if (fileType == CloudFileType.RVCloudFileTypeMediaPlaylist ||
                            fileType == CloudFileType.RVCloudFileTypeAudioPlaylist)
                        {
                            // For the two playlist types, an existing local file is not written
                            // over directly. The download goes to "<path>.temp" instead. Other
                            // types use the combined path as is.
                            if (File.Exists(filepath))
                            {
                                filepath += ".temp";
                            }
                        }

                        // The lambda captures filepath after any ".temp" suffix, so it runs
                        // StartDownload on the final target. The state list [fileType, this] and
                        // the callback are passed along with the file size.
                        var worker = new Worker(() => matchedFile.StartDownload(filepath), matchedFile.Size,
                                                new List<object>
                                                {
                                                    fileType,
                                                    this
                                                }, downloadCompletedCallback);
                        // The download is only queued here, and DownloadUploadHandler runs it
                        // later. Once this method returns, the transfers may not have finished
                        // yet.
                        DownloadUploadHandler.QueueDownload(worker);
                    });
                }

                LogManager.Logger.Info("Downloading data files task queued successfully.");
            }
            return downloadQueued;
        }

        /// <summary>
        /// Uploads the data file.
        /// </summary>
        /// <param name="fileType">Type of the file.</param>

        internal void UploadDataFile(CloudFileType fileType, Boolean forceUpload = false)
        {
            // With forceUpload set, every file of the type is selected whatever its Operation.
            // Otherwise only files marked Upload are selected. Nothing happens when DataFiles is
            // null.
            if (DataFiles != null)
            {
                List<DataFile> matchedFiles = DataFiles.Where(file => file.Type.Equals((int)fileType) &&
                                                                      (forceUpload ||
                                                                      file.Operation == SyncOperations.Upload)).ToList();

                // The playlist date is refreshed on the first matched record before any worker is
                // queued, so the queued upload carries the local file's write time.
                UpdatePlaylistDate(fileType, matchedFiles);

                matchedFiles.ForEach(matchedFile =>
                {
                    String appDataDirectory = GetAppDataFolders().ProAppData;

                    var filepath =
                        Path.Combine(appDataDirectory,
                                     matchedFile.RelativePath.TrimStart('/').Replace('/', '\\'));

                    // Uses the same outside-folder check and per-file skip as DownloadDataFile.
                    if (!IsInsideFolder(appDataDirectory, filepath))
                    {
                        LogManager.Logger.Warning("Skipping data file outside the app data folder: \"" +
                                                  matchedFile.RelativePath + "\"");
                        return;
                    }

                    // Unlike downloads, upload workers get no completion callback. StartUpload
                    // receives the account, collection and application IDs of this record.
                    var worker = new Worker(() => matchedFile.StartUpload(AccountID, CollectionID, ID, filepath),
                                            matchedFile.Size, new List<object>
                                                              {
                                                                  fileType, this
                                                              });
                    DownloadUploadHandler.QueueUpload(worker);
                });
                LogManager.Logger.Info("Data files upload task queued successfully.");
            }
        }

        /// <summary>
        /// Determines whether a path resolves to a location within the given folder.
        /// </summary>
        /// <param name="baseDirectory">The base folder.</param>
        /// <param name="path">The path to check.</param>
        private static Boolean IsInsideFolder(String baseDirectory, String path)
        {
            // A null or empty base falls back to the current directory. Path.GetFullPath resolves
            // ".." segments before the comparison.
            var basePath = Path.GetFullPath(String.IsNullOrEmpty(baseDirectory) ? "." : baseDirectory);
            // The trailing separator stops a sibling prefix from matching. For example, base
            // "C:\App" becomes "C:\App\", so "C:\AppData\x" is rejected while "C:\App\x" passes.
            if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                basePath += Path.DirectorySeparatorChar;
            }
            var fullPath = Path.GetFullPath(path);
            // The comparison ignores case, so "c:\app\X" counts as inside "C:\App\".
            return fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Updates the playlist date.
        /// </summary>
        /// <param name="fileType">The file type to update.</param>
        /// <param name="matchedFiles">The matching DataFiles.</param>
        private void UpdatePlaylistDate(CloudFileType fileType, List<DataFile> matchedFiles)
        {
            // The names are crossed. audioPlaylistFileInfo reads MediaPlaylistPath and
            // musicPlaylistFileInfo reads AudioPlaylistPath. The branches below still pair the
            // audio type with AudioPlaylistPath and the media type with MediaPlaylistPath.
            FileInfo audioPlaylistFileInfo = new FileInfo(GetAppDataFolders().MediaPlaylistPath);
            FileInfo musicPlaylistFileInfo = new FileInfo(GetAppDataFolders().AudioPlaylistPath);

            // Only the first matched record is updated. Any other record in the list, and every
            // file type except the two playlists, keeps its DateModified.
            DataFile matchedPlaylist = matchedFiles.FirstOrDefault();

            if (matchedPlaylist != null)
            {
                if (fileType == CloudFileType.RVCloudFileTypeAudioPlaylist)
                {
                    matchedPlaylist.DateModified = musicPlaylistFileInfo.LastWriteTime;
                }
                else if (fileType == CloudFileType.RVCloudFileTypeMediaPlaylist)
                {
                    matchedPlaylist.DateModified = audioPlaylistFileInfo.LastWriteTime;
                }
            }
        }

        /// <summary>
        /// Gets the log info.
        /// </summary>
        /// <param name="fileType">Type of the file.</param>
        /// <param name="fileTypeMsg">The file type MSG.</param>
        /// <param name="uploads">The uploads.</param>
        /// <param name="downloads">The downloads.</param>
        /// <param name="localDeletions">The local deletions.</param>
        /// <param name="cloudDeletions">The cloud deletions.</param>
        private void GetLogInfo(CloudFileType fileType, ref string fileTypeMsg, ref int uploads, ref int downloads, ref int localDeletions, ref int cloudDeletions)
        {
            // Each case filters DataFiles by a literal Type code rather than by casting fileType.
            // A type without a case leaves all the ref outputs as the caller set them. The
            // messages say "Downloading" even though upload and deletion counts are computed too.
            switch (fileType)
            {
                case CloudFileType.RVCloudFileTypePresentation:
                    fileTypeMsg = "Downloading Presentations.";
                    var presentations = DataFiles.Where(file => file.Type == 1);

                    uploads = presentations.Where(doc => doc.Operation == SyncOperations.Upload).Count();
                    downloads = presentations.Where(doc => doc.Operation == SyncOperations.Download).Count();
                    localDeletions = presentations.Where(doc => doc.Operation == SyncOperations.DeleteLocally).Count();
                    cloudDeletions = presentations.Where(doc => doc.Operation == SyncOperations.MarkDelete).Count();
                    break;

                case CloudFileType.RVCloudFileTypeData:
                    fileTypeMsg = "Downloading Data Files.";
                    var dataFiles = DataFiles.Where(file => file.Type == 5);

                    uploads = dataFiles.Where(doc => doc.Operation == SyncOperations.Upload).Count();
                    downloads = dataFiles.Where(doc => doc.Operation == SyncOperations.Download).Count();
                    localDeletions = dataFiles.Where(doc => doc.Operation == SyncOperations.DeleteLocally).Count();
                    cloudDeletions = dataFiles.Where(doc => doc.Operation == SyncOperations.MarkDelete).Count();
                    break;

                case CloudFileType.RVCloudFileTypeMediaPlaylist:
                    fileTypeMsg = "Downloading Media Playlist.";
                    var mediaPlaylist = DataFiles.Where(file => file.Type == 3);

                    uploads = mediaPlaylist.Where(doc => doc.Operation == SyncOperations.Upload).Count();
                    downloads = mediaPlaylist.Where(doc => doc.Operation == SyncOperations.Download).Count();
                    localDeletions = mediaPlaylist.Where(doc => doc.Operation == SyncOperations.DeleteLocally).Count();
                    cloudDeletions = mediaPlaylist.Where(doc => doc.Operation == SyncOperations.MarkDelete).Count();
                    break;

                case CloudFileType.RVCloudFileTypeLibraryPlaylist:
                    fileTypeMsg = "Downloading Library Playlist.";
                    var libraryPlaylist = DataFiles.Where(file => file.Type == 2);

                    uploads = libraryPlaylist.Where(doc => doc.Operation == SyncOperations.Upload).Count();
                    downloads = libraryPlaylist.Where(doc => doc.Operation == SyncOperations.Download).Count();
                    localDeletions = libraryPlaylist.Where(doc => doc.Operation == SyncOperations.DeleteLocally).Count();
                    cloudDeletions = libraryPlaylist.Where(doc => doc.Operation == SyncOperations.MarkDelete).Count();
                    break;

                case CloudFileType.RVCloudFileTypeAudioPlaylist:
                    fileTypeMsg = "Downloading Audio Playlist.";
                    var audioPlaylist = DataFiles.Where(file => file.Type == 4);

                    uploads = audioPlaylist.Where(doc => doc.Operation == SyncOperations.Upload).Count();
                    downloads = audioPlaylist.Where(doc => doc.Operation == SyncOperations.Download).Count();
                    localDeletions = audioPlaylist.Where(doc => doc.Operation == SyncOperations.DeleteLocally).Count();
                    cloudDeletions = audioPlaylist.Where(doc => doc.Operation == SyncOperations.MarkDelete).Count();
                    break;

                case CloudFileType.RVCloudFileTypeMedia:
                    fileTypeMsg = "Downloading Media Files.";
                    var media = DataFiles.Where(file => file.Type == 8);

                    uploads = media.Where(doc => doc.Operation == SyncOperations.Upload).Count();
                    downloads = media.Where(doc => doc.Operation == SyncOperations.Download).Count();
                    localDeletions = media.Where(doc => doc.Operation == SyncOperations.DeleteLocally).Count();
                    cloudDeletions = media.Where(doc => doc.Operation == SyncOperations.MarkDelete).Count();
                    break;

                case CloudFileType.RVCloudFileTypeAudio:
                    fileTypeMsg = "Downloading Audio Files.";
                    var audio = DataFiles.Where(file => file.Type == 9);

                    uploads = audio.Where(doc => doc.Operation == SyncOperations.Upload).Count();
                    downloads = audio.Where(doc => doc.Operation == SyncOperations.Download).Count();
                    localDeletions = audio.Where(doc => doc.Operation == SyncOperations.DeleteLocally).Count();
                    cloudDeletions = audio.Where(doc => doc.Operation == SyncOperations.MarkDelete).Count();
                    break;
                // Both template enum values share one case, and it counts files with code 6 or 7
                // together. Either template type therefore reports the combined totals.
                case CloudFileType.RVCloudFileTypeTemplate:
                case CloudFileType.RVCloudFileTypeAltTemplate:
                    fileTypeMsg = "Downloading Templates.";
                    var csTypes = DataFiles.Where(file => file.Type == 7 || file.Type == 6);

                    uploads = csTypes.Where(doc => doc.Operation == SyncOperations.Upload).Count();
                    downloads = csTypes.Where(doc => doc.Operation == SyncOperations.Download).Count();
                    localDeletions = csTypes.Where(doc => doc.Operation == SyncOperations.DeleteLocally).Count();
                    cloudDeletions = csTypes.Where(doc => doc.Operation == SyncOperations.MarkDelete).Count();
                    break;
            }
        }

        /// <summary>
        /// Library documents are marked first, through each library's own MarkDeletedFilesToCloud,
        /// and then this record's data files.
        /// </summary>
        internal void MarkDeletedFilesToCloud()
        {
            LogManager.Logger.Info("Marking Library Documents deleted.");
            // Library documents are marked before data files. A null Libraries or DataFiles
            // list is skipped.
            if (Libraries != null)
            Libraries.ForEach(delegate(Library library)
            {
                library.MarkDeletedFilesToCloud();
            });
            LogManager.Logger.Info("Mark deletion completed successfully.");

            // Only data files whose Operation is MarkDelete are collected. A null DataFiles list
            // gives null here, and the server call is skipped.
            var deletedDataFiles = DataFiles == null ? null : DataFiles.Where(item => item.Operation == SyncOperations.MarkDelete).ToList();
            if (deletedDataFiles != null && deletedDataFiles.Count > 0)
            {
                LogManager.Logger.Info("Marking data files for deletion.");
                var auth = OAuthSyncCloud.GetInstance();
                // The deletion list is built from this record's AccountID and ID along with the
                // constant passed to DeletedDataFiles. Each entry is added by its RelativePath.
                DeletedDataFiles filesToDelete = new DeletedDataFiles(this.AccountID, this.ID, 3);
                deletedDataFiles.ForEach(delegate(DataFile file)
                {
                    filesToDelete.AddFile(file.RelativePath);
                });
                // The serialized list is sent through the OAuthSyncCloud singleton. Success is
                // logged only for an empty or whitespace response. Any other response produces no
                // log and no retry.
                var response = auth.MarkDeletedItems(filesToDelete.ToString());
                if (String.IsNullOrWhiteSpace(response))
                {
                    LogManager.Logger.Info("Mark deletion completed successfully...");
                }
            }
        }
    }
}
