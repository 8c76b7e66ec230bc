/*
 * Helpers for the sync cycle compare local files with the cloud's record of them and with the
 * record saved at the previous sync. They then set each cloud entry's Operation to download,
 * upload, delete locally or mark for deletion. File patterns read once from the application
 * settings decide which local data, template and playlist files are scanned, while library folders
 * and the media repository are found through the general preferences. Files chosen for local
 * deletion collect in one static list that callers read through FilesToDelete and clear with
 * ResetDeletedFiles. Playlist documents read from a path with a .temp suffix are merged into the
 * local document, which is then saved over the original path.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using CloudSyncApp.Enum;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.Common;
using ProPresenter.Common.Serializer;
using ProPresenter.DO.Serialization;

namespace CloudSyncApp.BusinessLogicLayer {
    /// <summary>
    /// List of the available helper methods.
    /// </summary>
    static class CloudSyncHelper {
        #region private fields

        /// <summary>
        /// Search patterns and file names are read from the application settings in the static
        /// constructor. A missing key leaves the field null, and a null pattern makes
        /// Directory.GetFiles throw, which SafeDirectoryGetFiles turns into an empty result.
        /// </summary>
        private static readonly string TemplateExtention;
        private static readonly string OtherDataExtention;
        private static readonly string Pro6RALVAVIAFile;
        private static readonly string Pro6StageDisplaySettingsFile;
        private static readonly string Pro6Twitter;
        private static readonly string Pro6TwitterMedia;
        private static readonly string Pro6Instagram = "twitterMedia.pro6Template";
        /// <summary>
        /// These fixed file names are matched at the top of the application data folder for the
        /// audio and media playlist types in GetLocalFilesPath.
        /// </summary>
        private static readonly string AudioPlaylist = "Audio.pro6pl";
        private static readonly string MediaPlaylist = "Media.pro6pl";
        /// <summary>
        /// These are subfolder names under the media repository path. Audio feeds the audio
        /// collection, and the other four feed the media collection in ValidateAllMediaList.
        /// </summary>
        private static readonly String AUDIO = "Audio";
        private static readonly String IMAGE = "Images";
        private static readonly String VIDEO = "Video";
        private static readonly String PDF = "PDF";
        private static readonly String IMPORTED_IMAGES = "ImportedImages";

        private static object syncLock = new object();
        /// <summary>
        /// EscapeUriDataStringRfc3986 replaces each of these characters with its percent-encoded
        /// form. None of them is a percent sign, so escapes already produced by
        /// Uri.EscapeDataString are not escaped a second time.
        /// </summary>
        private static readonly string[] UriRfc3986CharsToEscape = { "!", "*", "'", "(", ")", ",", ":", "+"};

        /// <summary>
        /// RVSerializer class to serialize and deserialize playlist Pro5 files.
        /// </summary>
        private static ProPresenter.Common.Serializer.RVSerializer<RVPlaylistDocument> _playlistPro5Serializer = new ProPresenter.Common.Serializer.RVSerializer<RVPlaylistDocument>();

        /// <summary>
        /// RVSerializer class to serialize and deserialize playlist Pro6 files.
        /// </summary>
        private static RVPro6Serializer<RVPlaylistDocument> _playlistPro6Serializer = new RVPro6Serializer<RVPlaylistDocument>();
        /// <summary>
        /// Holds the local paths chosen for deletion during a sync pass. AddFileToDelete keeps out
        /// blanks, missing files and duplicates, and ResetDeletedFiles empties the list. Because
        /// the list is static, entries from every call stay until that reset.
        /// </summary>
        private static List<string> filesToDelete = new List<string>();

        #endregion

        #region public static fields

        /// <summary>
        /// The wrapper is a view over the live list, not a copy, so later additions through
        /// AddFileToDelete show through a wrapper obtained earlier. Callers still cannot change the
        /// list through it.
        /// </summary>
        public static ReadOnlyCollection<string> FilesToDelete
        {
            get
            {
                var filesToDeleteReadOnly = new ReadOnlyCollection<string>(filesToDelete);
                return filesToDeleteReadOnly;
            }
        }

        public static List<string> FilesFailedToSync { get; set; } = new List<string>();

        #endregion

        #region constructors

        /// <summary>
        /// Runs once, before the class is first used, so every later method sees the configured
        /// patterns. The fields are readonly, so settings changed after this point are not picked
        /// up.
        /// </summary>
        static CloudSyncHelper()
        {
            TemplateExtention = ConfigurationManager.AppSettings["TEMPLATE_EXTENTION"];
            OtherDataExtention = ConfigurationManager.AppSettings["OTHER_DATA_EXTENTION"];
            Pro6RALVAVIAFile = ConfigurationManager.AppSettings["PRO_RALVAVIA_FILE"];
            Pro6StageDisplaySettingsFile = ConfigurationManager.AppSettings["PRO_STAGEDISPLAYSETTING_FILE"];
            Pro6Twitter = ConfigurationManager.AppSettings["PRO_TWITTER"];
            Pro6TwitterMedia = ConfigurationManager.AppSettings["PRO_TWITTERMEDIA"];
            Pro6Instagram = ConfigurationManager.AppSettings["PRO_INSTAGRAM"];
        }

        #endregion

        #region public static methods

        /// <summary>
        /// This method will check the preferences if a this application should be synced or not.
        /// </summary>
        /// <param name="application"></param>
        /// <returns></returns>
        internal static bool ShouldSyncApplication(CloudApplicationData application)
        {
            // Returns false for null and for an application that is neither version 5 nor version
            // 6. Otherwise the SyncPro5 or SyncPro6 flag decides, and both flags are read from the
            // object returned by RVPreferencesCloud.GetInstance().
            if (application == null)
            {
                return false;
            }

            if (application.IsProPresenter5())
            {
                return RVPreferencesCloud.GetInstance().SyncPro5;
            }

            if (application.IsProPresenter6())
            {
                return RVPreferencesCloud.GetInstance().SyncPro6;
            }

            return false;
        }

        /// <summary>
        /// Determines if the provided library should be synced to the Cloud.
        /// </summary>
        /// <param name="library"></param>
        /// <returns></returns>
        internal static bool ShouldSyncLibrary(Library library)
        {
            // A library without a parent application cannot be mapped to a version flag, so it is
            // treated as not synced. Otherwise ShouldSyncApplication gives the answer.
            if (library == null || library.ParentApplication == null)
            {
                return false;
            }

            return ShouldSyncApplication(library.ParentApplication);
        }

        internal static Boolean ValidateFilename(string filename)
        {
            // Builds a regex character class from the platform's invalid file-name characters plus
            // a few extra ones. Regex.Escape makes characters such as '*', '?' and '|' match
            // literally. For example "song;1.pro6" contains ';' and returns false, while "song
            // 1.pro6" returns true. A null name makes Regex.IsMatch throw, so callers wrap this
            // method in try blocks.
            string invalidChars = new string(Path.GetInvalidFileNameChars())+ "*;?<>|";
            string invalidReStr = string.Format(@"[{0}]", Regex.Escape(invalidChars));
            if (!Regex.IsMatch(filename, invalidReStr))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// This method loops through the files listed in the configuration file per type and compares that with the files
        /// returned by the cloud and the file that has been synced before this synchronization cycle, to see if the file was
        /// deleted, downloaded or uploaded locally.
        /// </summary>
        /// <param name="cloudApplication"></param>
        /// <param name="proVersion"></param>
        /// <param name="lastSyncApplication"></param>
        /// <param name="fileType"></param>
        internal static void ValidateDataFileOfType(this CloudApplication cloudApplication, int proVersion, CloudApplication lastSyncApplication, CloudFileType fileType)
        {
            // Reconciles one file type in three passes: last-sync entries whose local file is
            // gone, cloud entries compared with local files by name and write time, and local
            // files the cloud does not list. cloudFiles is a separate list made by ToList, but it
            // holds the same DataFile objects as the application's DataFiles. Operation changes
            // made here therefore land on the application's entries.
            var appDataFolders = GetAppDataFolders(proVersion);
            var localFiles = GetLocalFilesPath(proVersion, fileType);
            var cloudFiles = cloudApplication.Application.DataFiles.Where(item => item.Type.Equals((int)fileType)).ToList();
            //If there was a last sync application, loop through the files, to see which file have been deleted since the last sync
            //and mark them for deletion in the cloud
            if (lastSyncApplication != null)
            {
                // Only entries of the same type from the previous sync take part. When there was
                // no previous sync, this pass marks nothing for cloud deletion.
                var synchdDataFiles = lastSyncApplication.Application.DataFiles.Where(item => item.Type.Equals((int)fileType)).ToList();
                synchdDataFiles.ForEach(file =>
                {
                    string fileName;
                    // The name check guards the path building below. An entry whose file name has
                    // invalid characters, or whose path makes GetFileName throw, is skipped
                    // without any change.
                    try
                    {
                        //regular path.combine will throw exception when file path is invalid chars.
                        // those funcs safe but some caused crashed
                        fileName = Path.GetFileName(file.RelativePath);
                        if (!ValidateFilename(fileName))
                            return;
                    }
                    catch
                    {
                        return;
                    }
                    // The stored relative path is made local by dropping leading slashes and
                    // turning '/' into '\' before it is joined to the application data folder. For
                    // example "/Templates/a.pro6Template" becomes "Templates\a.pro6Template" under
                    // ProAppData.
                    var localPath = Path.Combine(appDataFolders.ProAppData,
                        file.RelativePath.TrimStart(new[] { '/', '\\' }).Replace('/', '\\'));
                    
                    // A file known at the last sync but absent now was removed from disk since
                    // then. Its cloud entry with the same ID is marked for cloud deletion when the
                    // cloud already flags it deleted. For the template type (not the alternate
                    // template type) the entry is marked whatever its deleted flag is.
                    if (!File.Exists(localPath))
                    {
                        var cloudSyncFile = cloudFiles.Where(cloudFile => cloudFile.ID == file.ID).FirstOrDefault();
                        if(cloudSyncFile != null && cloudSyncFile.IsDeleted)
                            cloudSyncFile.Operation = SyncOperations.MarkDelete;

                        if (fileType == CloudFileType.RVCloudFileTypeTemplate && cloudSyncFile != null && !cloudSyncFile.IsDeleted)
                            cloudSyncFile.Operation = SyncOperations.MarkDelete;
                    }
                });
            }

            //Now loop through the files from the cloud, to see if which files have a different DateModified than the local sync
            //folder and mark them for download or upload
            cloudFiles.ForEach(file =>
            {
                // Entries already marked for deletion above, and entries the cloud flags as
                // deleted, are left alone in this pass. Deleted templates are handled at the end
                // by MarkTemplatesForLocalDeletion.
                if (file.Operation != SyncOperations.MarkDelete && !file.IsDeleted)
                {
                    // Matching uses file names only and ignores folders, so the first local file
                    // with the same name is taken.
                    var matchedPro5File = localFiles.Where(item => Path.GetFileName(item).Equals(Path.GetFileName(file.RelativePath))).FirstOrDefault();
                    // An entry goes to the final else and is marked Download when it has no local
                    // match or when its type is one of the three playlist types. Only other types
                    // with a local match compare write times.
                    if (!String.IsNullOrWhiteSpace(matchedPro5File) && fileType != CloudFileType.RVCloudFileTypeAudioPlaylist && fileType != CloudFileType.RVCloudFileTypeMediaPlaylist && fileType != CloudFileType.RVCloudFileTypeLibraryPlaylist)
                    {
                        var localFileInfo = new FileInfo(matchedPro5File);

                        if (file.IsDeleted)
                        {
                            var timeDifference = file.DateModified.Subtract(localFileInfo.LastWriteTime);
                            if (timeDifference.Days > 0 || timeDifference.Hours > 0 || timeDifference.Minutes > 0 || timeDifference.Seconds > 0)
                            {
                                AddFileToDelete(matchedPro5File);
                                file.Operation = SyncOperations.DeleteLocally;
                                return;
                            }
                            else if (timeDifference.Days < 0 || timeDifference.Hours < 0 || timeDifference.Minutes < 0 || timeDifference.Seconds < 0)
                            {
                                file.Operation = SyncOperations.Upload;
                                file.DateModified = localFileInfo.LastWriteTime;
                                return;
                            }
                        }
                        else
                        {
                            // The components of a TimeSpan share its sign. Any positive component
                            // means the cloud copy is at least one second newer, and any negative
                            // one means the local copy is. For example, a cloud time 5 seconds
                            // ahead gives Seconds = 5 and a Download, and 5 seconds behind gives
                            // Seconds = -5 and an Upload. A difference under one second matches
                            // neither branch and leaves the operation as it was.
                            var timeDifference = file.DateModified.Subtract(localFileInfo.LastWriteTime);
                            if (timeDifference.Days > 0 || timeDifference.Hours > 0 || timeDifference.Minutes > 0 || timeDifference.Seconds > 0)
                            {
                                file.Operation = SyncOperations.Download;
                                return;
                            }
                            else if (timeDifference.Days < 0 || timeDifference.Hours < 0 || timeDifference.Minutes < 0 || timeDifference.Seconds < 0)
                            {                            
                                file.Operation = SyncOperations.Upload;
                                // The entry takes the local file's write time, so the record sent
                                // with the upload carries the local modification time.
                                file.DateModified = localFileInfo.LastWriteTime;
                                return;
                            }
                        }
                    }
                    else
                    {
                        file.Operation = SyncOperations.Download;
                    }
                }
            });

            localFiles.ForEach(file =>
            {
                // Local files with no cloud entry of the same file name become new entries built
                // by DataFile.GetDataFile and are added to the application's DataFiles. They are
                // not added to cloudFiles, so MarkTemplatesForLocalDeletion below does not see
                // them.
                var matchedCloudFile =
                    cloudFiles.Where(item => Path.GetFileName(item.RelativePath).Equals(Path.GetFileName(file))).FirstOrDefault();
                if (matchedCloudFile == null)
                {
                    //Create the datafile unsyned file to upload
                    var blankDataFile = DataFile.GetDataFile(cloudApplication.Application.GetProVersion(), file,
                        cloudApplication.ParentCollection.ID, cloudApplication.ID, fileType);
                    cloudApplication.Application.DataFiles.Add(blankDataFile);
                }
            });

            /*
             * If we are working with templates, we need to figure out which ones have been deleted in the cloud
             * and delete them locally. We are not touching the uploads to the cloud and this will help us to keep the
             * usage of the user way below the max without requiring to leave the templates in the cloud, forever.
             */
            MarkTemplatesForLocalDeletion(fileType, localFiles, cloudFiles);
        }

        private static void MarkTemplatesForLocalDeletion(CloudFileType fileType, List<string> localFiles, List<DataFile> cloudFiles)
        {
            // Only the two template types are handled. Each cloud template flagged deleted is
            // looked up by file name among the local files. AddFileToDelete ignores the null
            // returned when nothing matches, so only templates present on disk are queued.
            if (fileType == CloudFileType.RVCloudFileTypeAltTemplate || fileType == CloudFileType.RVCloudFileTypeTemplate)
            {
                var deletedTemplates = cloudFiles.Where(item => item.IsDeleted).ToList();
                deletedTemplates.ForEach(file =>
                {
                    var localTemplatePath = Path.GetFileName(file.RelativePath);
                    var matchedTemplate = localFiles.FirstOrDefault(localFile => Path.GetFileName(localFile).CompareTo(localTemplatePath) == 0);

                    AddFileToDelete(matchedTemplate);
                });
            }
        }

        internal static RVPreferencesGeneral GetGeneralPreferencesForVersion(int proVersion)
        {
            // Version 5 gets the Pro5 preference instance, while 6 and every other value get what
            // GetInstance() returns. For example, 7 is treated like 6.
            switch (proVersion)
            {
                case 5:
                    return RVPreferencesGeneral.GetInstanceOfPro5();
                case 6:
                default:
                    return RVPreferencesGeneral.GetInstance();
            }
        }

        internal static RVPreferencesCloud GetCloudPreferencesForVersion(int proVersion)
        {
            // Uses the same version mapping as GetGeneralPreferencesForVersion, applied to the
            // cloud preferences.
            switch (proVersion)
            {
                case 5:
                    return RVPreferencesCloud.GetInstanceOfPro5();
                case 6:
                default:
                    return RVPreferencesCloud.GetInstance();
            }
        }

        internal static void ValidatePro5LibrariesDocuments(this DataCollection currentDataCollection,
           DataCollection lastSyncDataCollection)
        {
            // First applies deletions found since the last sync, then always runs the one-argument
            // overload to link folders and merge files. With no last-sync collection, or with no
            // version 5 application on either side, only that second step happens.
            var generalPref = GetGeneralPreferencesForVersion(5);
            var currentLibraryFolders = new List<RVLibraryFolder>(generalPref.LibraryFolders);
            if (lastSyncDataCollection != null)
            {
                //Using the current collection, I can search for the files, but I will only
                //be using the last sync data collection to verify what has deleted since the last sync.
                var currentApplication = currentDataCollection.GetPro5Application();
                var syncedApplication = lastSyncDataCollection.GetPro5Application();
                if (currentApplication != null && syncedApplication != null)
                {
                    syncedApplication.Application.Libraries.ForEach(syncLibrary =>
                    {
                        // A last-sync library is checked only when a preference library folder is
                        // linked to it by CloudID. The folder is listed for .pro5 files without a
                        // try block, so a missing or unreadable folder throws out of this method.
                        var matchedLibrary =
                            currentLibraryFolders.Where(
                                    currentLibraryFolder => currentLibraryFolder.CloudID == syncLibrary.ID)
                                .FirstOrDefault();
                        if (matchedLibrary != null)
                        {
                            List<string> pro5Files =
                                new List<string>(Directory.GetFiles(matchedLibrary.Location, "*.pro5"));
                            // The synced library works out which of its recorded files are missing
                            // from the folder listing. Only the current library with the same ID
                            // records them.
                            var deletedFiles = syncLibrary.CheckAnyFileDeletedAfterLastSync(pro5Files);
                            currentApplication.Application.Libraries.ForEach(currentLibrary =>
                            {
                                if (currentLibrary.ID == syncLibrary.ID)
                                {
                                    currentLibrary.UpdateDeletedItems(deletedFiles);
                                }
                            });
                        }
                    });
                }
            }

            currentDataCollection.ValidatePro5LibrariesDocuments();
        }

        internal static void ValidatePro5LibrariesDocuments(this DataCollection currentDataCollection)
        {
            // Links each preference library folder to the current library with the same CloudID.
            // It then records the folder location on that library, merges the folder's .pro5 files
            // and validates the library's playlist. Folders with no matching library are ignored.
            var generalPref = GetGeneralPreferencesForVersion(5);
            var currentLibraryFolders = new List<RVLibraryFolder>(generalPref.LibraryFolders);
            var currentApplication = currentDataCollection.GetPro5Application();
            if (currentApplication == null)
            {
                return;
            }

            currentApplication.Application.Libraries.ForEach(syncLibrary =>
            {
                currentLibraryFolders.ForEach(currentFolder =>
                {
                    var currentLibrary =
                        currentApplication.Application.Libraries.Where(lib => lib.ID == currentFolder.CloudID)
                            .FirstOrDefault();
                    if (currentLibrary != null)
                    {
                        List<string> pro5Files;
                        // An IOException while listing the folder skips only that folder: return
                        // leaves the lambda for the current folder, and the loop goes on.
                        try
                        {
                            pro5Files = new List<string>(Directory.GetFiles(currentFolder.Location, "*.pro5"));
                        }
                        catch (IOException)
                        {
                            return;
                        }

                        // IsLinked and Location are set only after the listing succeeds, so a
                        // library whose folder cannot be read keeps its earlier values.
                        currentLibrary.IsLinked = true;
                        currentLibrary.Location = currentFolder.Location;
                        currentLibrary.MergeProFiles(pro5Files, currentDataCollection.ID, currentApplication.ID);
                        //Merge playlist files.
                        currentLibrary.ValidatePlaylist(5, currentDataCollection.AccountID, currentDataCollection.ID,
                            currentApplication.ID, currentLibrary.ID);
                    }
                });
            });
        }

        internal static void ValidatePro6LibrariesDocuments(this DataCollection currentDataCollection,
            DataCollection lastSyncDataCollection)
        {
            // Update Pro6's libraries
            RVPreferencesGeneral.Reload();

            // Reads the folder list after the preferences are reloaded, so it reflects what is
            // stored now. The version 5 path reads without reloading first.
            var generalPref = GetGeneralPreferencesForVersion(6);
            var currentLibraryFolders = new List<RVLibraryFolder>(generalPref.LibraryFolders);
            if (lastSyncDataCollection != null)
            {
                //Using the current collection, I can search for the files, but I will only
                //be using the last sync data collection to verify what has deleted since the last sync.
                var currentApplication = currentDataCollection.GetPro6Application();
                var syncedApplication = lastSyncDataCollection.GetPro6Application();
                if (currentApplication != null && syncedApplication != null)
                {
                    syncedApplication.Application.Libraries.ForEach(syncLibrary =>
                    {
                        var matchedLibrary =
                            currentLibraryFolders.Where(
                                currentLibraryFolder => currentLibraryFolder.CloudID == syncLibrary.ID)
                                .FirstOrDefault();
                        if (matchedLibrary != null)
                        {
                            // Lists .pro6 files here. As in the version 5 path, this call is not
                            // wrapped, so a folder that cannot be listed throws out of the method.
                            List<string> pro6Files =
                                new List<string>(Directory.GetFiles(matchedLibrary.Location, "*.pro6"));
                            var deletedFiles = syncLibrary.CheckAnyFileDeletedAfterLastSync(pro6Files);
                            currentApplication.Application.Libraries.ForEach(currentLibrary =>
                            {
                                if (currentLibrary.ID == syncLibrary.ID)
                                {
                                    currentLibrary.UpdateDeletedItems(deletedFiles);
                                }
                            });
                        }
                    });
                }
            }

            currentDataCollection.ValidatePro6LibrariesDocuments();
        }

        internal static void ValidatePro6LibrariesDocuments(this DataCollection currentDataCollection)
        {
            // Follows the same per-folder steps as the version 5 overload, for .pro6 files. The
            // playlist check is passed version 6, the collection's account and ID, and the
            // application and library IDs.
            var generalPref = GetGeneralPreferencesForVersion(6);
            var currentLibraryFolders = new List<RVLibraryFolder>(generalPref.LibraryFolders);
            var currentApplication = currentDataCollection.GetPro6Application();
            if (currentApplication == null)
            {
                return;
            }

            currentApplication.Application.Libraries.ForEach(syncLibrary =>
            {
                currentLibraryFolders.ForEach(currentFolder =>
                {
                    var currentLibrary =
                        currentApplication.Application.Libraries.Where(lib => lib.ID == currentFolder.CloudID)
                            .FirstOrDefault();
                    if (currentLibrary != null)
                    {
                        List<string> pro6Files;
                        try
                        {
                            pro6Files = new List<string>(Directory.GetFiles(currentFolder.Location, "*.pro6"));
                        }
                        catch (IOException)
                        {
                            return;
                        }

                        currentLibrary.IsLinked = true;
                        currentLibrary.Location = currentFolder.Location;
                        currentLibrary.MergeProFiles(pro6Files, currentDataCollection.ID, currentApplication.ID);
                        //Merge playlist files.
                        currentLibrary.ValidatePlaylist(6, currentDataCollection.AccountID, currentDataCollection.ID,
                            currentApplication.ID, currentLibrary.ID);
                    }
                });
            });
        }

        internal static void ValidateAllMediaList(this DataCollection currentDataCollection, DataCollection lastSyncDataCollection)
        {
            // Audio files are reconciled against the Audio subfolder and the audio collection.
            // Images, video, PDF and imported images are reconciled together against the media
            // collection. Each pass gets the matching last-sync collection, or null when there was
            // no previous sync.
            string mediaRepositoryPath = RVPreferencesGeneral.GetInstance().MediaRepositoryPath;
            var paths = new List<String> { Path.Combine(mediaRepositoryPath, AUDIO) };
            MediaCollection oldDataCollection = lastSyncDataCollection != null ? lastSyncDataCollection.AudioFileCollection : null;
            ValidateMediaList(paths, currentDataCollection.AudioFileCollection, oldDataCollection, currentDataCollection.ID);

            var otherPaths = new List<String> { Path.Combine(mediaRepositoryPath, IMAGE), Path.Combine(mediaRepositoryPath, VIDEO), Path.Combine(mediaRepositoryPath, PDF), Path.Combine(mediaRepositoryPath, IMPORTED_IMAGES) };
            oldDataCollection = lastSyncDataCollection != null ? lastSyncDataCollection.MediaFileCollection : null;
            ValidateMediaList(otherPaths, currentDataCollection.MediaFileCollection, oldDataCollection, currentDataCollection.ID);
        }

        internal static string GetUploadParamsString(int accountID, int collectionID, int? applicationID, int? libraryID, int? apiID, string resourcePathPrefix, string resourcePath, int fileType, long size, string dateModified)
        {
            // Builds an ampersand-joined parameter string for an upload, with a fixed host and
            // bucket name. The Date value is the current UTC time in this format, not the
            // dateModified argument. That argument goes unescaped into RVFileDateModified.
            var systemDateTimeFormat = "ddd, dd MMM yyyy HH:mm:ss +0000";

            string dateModifiedString = DateTime.Now.ToUniversalTime().ToString(systemDateTimeFormat);

            var encodedParametersSB = new StringBuilder();
            encodedParametersSB.Append("HTTPMethod=PUT");
            encodedParametersSB.Append("&");
            // The date text contains spaces, commas and colons, which are percent-encoded here.
            // For example ':' becomes %3A and ',' becomes %2C.
            encodedParametersSB.Append("Date=" + EscapeUriDataStringRfc3986(dateModifiedString));
            encodedParametersSB.Append("&");
            encodedParametersSB.Append("ContentLength=" + size);
            encodedParametersSB.Append("&");
            encodedParametersSB.Append("Host=s3.amazonaws.com");
            encodedParametersSB.Append("&");
            encodedParametersSB.Append("RVBucketName=example-bucket");
            encodedParametersSB.Append("&");
            // The three text values use three different encoders. UrlPathEncode leaves '/' as it
            // is in the prefix, EscapeDataString also encodes '/' in the relative path, and the
            // date uses the stricter RFC 3986 form.
            encodedParametersSB.Append("RVResourcePathPrefix=" + HttpUtility.UrlPathEncode(resourcePathPrefix));
            encodedParametersSB.Append("&");
            encodedParametersSB.Append("RVRelativePath=" + Uri.EscapeDataString(resourcePath));
            encodedParametersSB.Append("&");
            encodedParametersSB.Append("RVAccountID=" + accountID);
            encodedParametersSB.Append("&");
            encodedParametersSB.Append("RVCollectionID=" + collectionID);
            encodedParametersSB.Append("&");
            encodedParametersSB.Append("RVFileType=" + fileType);
            encodedParametersSB.Append("&");
            encodedParametersSB.Append("RVFileDateModified=" + dateModified);

            // Optional IDs are appended only when present and positive, so null, 0 or a negative
            // value leaves the parameter out. For example, an applicationID of 3 adds
            // "&RVApplicationID=3".
            if (applicationID.HasValue && applicationID > 0)
            {
                encodedParametersSB.Append("&");
                encodedParametersSB.Append("RVApplicationID=" + applicationID);
            }

            if (libraryID.HasValue && libraryID > 0)
            {
                encodedParametersSB.Append("&");
                encodedParametersSB.Append("RVLibraryID=" + libraryID);
            }

            if (apiID.HasValue && apiID > 0)
            {
                encodedParametersSB.Append("&");
                encodedParametersSB.Append("RVAPIID=" + apiID);
            }

            return encodedParametersSB.ToString();
        }

        internal static void MergePlaylist(CloudApplicationData applicationData, RVPlaylistDocumentType documentType)
        {
            try
            {
                // Only Audio and Media documents have a path here; GetPlaylistPath gives other
                // types no usable path. The local playlist and the same path with a .temp suffix
                // are both loaded and post-processed with the document type. Nothing is written
                // unless both of them load.
                var playlistPath = GetPlaylistPath(applicationData.GetAppDataFolders(), documentType);
                LogManager.Logger.Info($"Merging started: {documentType}");

                if (applicationData.IsProPresenter5())
                {
                    //Get the original playlist from Pro
                    RVPlaylistDocument origPlaylistDocument = _playlistPro5Serializer.Load(playlistPath);
                    if (origPlaylistDocument != null)
                    {
                        origPlaylistDocument.PostLoadProcessing(documentType); //workflow type for automatic playlist
                        origPlaylistDocument.DocumentType = documentType;
                    }
                    //Get the downloaded playlist
                    RVPlaylistDocument downloadedPlaylistDocument = _playlistPro5Serializer.Load($"{playlistPath}.temp");
                    if (downloadedPlaylistDocument != null)
                    {
                        downloadedPlaylistDocument.PostLoadProcessing(documentType);
                        downloadedPlaylistDocument.DocumentType = documentType;
                    }
                    if (origPlaylistDocument != null && downloadedPlaylistDocument != null)
                    {
                        //Use the original Pro playlist file as the final one, and merge any item from the downloaded one.
                        MergePlaylistDocument(downloadedPlaylistDocument, origPlaylistDocument);

                        // The .temp file is removed before the save. A failure to delete it is
                        // only logged, and the merged local document is still saved over the
                        // original path.
                        try
                        {
                            File.Delete($"{playlistPath}.temp");
                        }
                        catch (IOException)
                        {
                            LogManager.Logger.Info($"Failed to delete temp playlist file: {documentType}");
                        }
                        //Update the playlist file
                        _playlistPro5Serializer.Save(origPlaylistDocument, playlistPath);
                    }
                }
                else
                {
                    //Get the original playlist from Pro
                    RVPlaylistDocument origPlaylistDocument = _playlistPro6Serializer.Load(playlistPath, false);
                    if (origPlaylistDocument != null)
                    {
                        origPlaylistDocument.PostLoadProcessing(documentType); //workflow type for automatic playlist
                        origPlaylistDocument.DocumentType = documentType;
                    }
                    //Get the downloaded playlist
                    RVPlaylistDocument downloadedPlaylistDocument = _playlistPro6Serializer.Load($"{playlistPath}.temp", false);
                    // Existence is checked after the load call. The post-processing and the save
                    // both depend on the .temp file being on disk.
                    var tempPlaylistExists = File.Exists($"{playlistPath}.temp");
                    if (tempPlaylistExists && downloadedPlaylistDocument != null)
                    {
                        downloadedPlaylistDocument.PostLoadProcessing(documentType);
                        downloadedPlaylistDocument.DocumentType = documentType;
                    }
                    if (origPlaylistDocument != null && downloadedPlaylistDocument != null)
                    {
                        if (tempPlaylistExists)
                        {
                            // On the version 6 path, downloaded items are merged only when
                            // PreventUploads is set. Otherwise the local document is saved back
                            // without them, and the .temp copy is still deleted.
                            if (GetCloudPreferencesForVersion(6).PreventUploads)
                            {
                                MergePlaylistDocument(downloadedPlaylistDocument, origPlaylistDocument);
                            }
                            try
                            {
                                File.Delete($"{playlistPath}.temp");
                            }
                            catch (IOException)
                            {
                                LogManager.Logger.Info($"Failed to delete temp playlist file: {documentType}");
                            }
                            //Update the playlist file
                            _playlistPro6Serializer.Save(origPlaylistDocument, playlistPath);
                        }
                    }
                }
                LogManager.Logger.Info($"Merging Completed: {documentType}");
            }
            catch (NullReferenceException ex)
            {
                // Only NullReferenceException is caught here, and other exception types propagate
                // to the caller.
                LogManager.Logger.Error($"Merging Failed: {documentType}", ex);
            }
        }

        internal static void MergeLibraryPlaylists(CloudApplicationData cloudApplicationData, RVPlaylistDocumentType documentType)
        {
            try
            {
                // Every .temp file in the library playlist folder is paired with the file at the
                // same path without the .temp suffix. For example "Songs.pro6pl.temp" pairs with
                // "Songs.pro6pl". A missing folder makes Directory.GetFiles throw an exception
                // that the catch below does not handle.
                var tempPlaylists =
                    Directory.GetFiles(cloudApplicationData.GetAppDataFolders().PlaylistLibraryPath, "*.temp").ToList();
                LogManager.Logger.Info($"Merging started: {documentType}");

                if (cloudApplicationData.IsProPresenter5())
                {
                    //Get the original playlist from Pro
                    tempPlaylists.ForEach(playlist =>
                    {
                        var playlistName = playlist.Substring(0, playlist.Length - ".temp".Length);
                        RVPlaylistDocument origPlaylistDocument = _playlistPro5Serializer.Load(playlistName);
                        // The local file's write time is read before any save, so it reflects the
                        // local copy as it was before this merge.
                        var originalLastModified = (new FileInfo(playlistName)).LastWriteTime;

                        if (origPlaylistDocument != null)
                        {
                            origPlaylistDocument.PostLoadProcessing(documentType); //workflow type for automatic playlist
                            origPlaylistDocument.DocumentType = documentType;
                        }
                        //Get the downloaded playlist
                        RVPlaylistDocument downloadedPlaylistDocument = _playlistPro5Serializer.Load(playlist);
                        // The downloaded side's time defaults to now. When a library's name equals
                        // the playlist file name with both extensions removed ("Songs.pro5pl.temp"
                        // gives "Songs"), that library's recorded playlist time, converted to
                        // local time, is used instead.
                        var downloadedLastModified = DateTime.Now;
                        if (cloudApplicationData != null)
                        {
                            string playlistFileName = Path.GetFileNameWithoutExtension(Path.GetFileNameWithoutExtension(playlist));
                            var currentLibrary = cloudApplicationData.Libraries.FirstOrDefault(lib => lib.Name.CompareTo(playlistFileName) == 0);
                            if (currentLibrary != null)
                            {
                                downloadedLastModified = currentLibrary.LibraryDataInfo.PlaylistFile.DateModified;
                                downloadedLastModified = downloadedLastModified.ToLocalTime();
                            }
                        }
                        if (downloadedPlaylistDocument != null)
                        {
                            downloadedPlaylistDocument.PostLoadProcessing(documentType);
                            downloadedPlaylistDocument.DocumentType = documentType;
                        }
                        if (origPlaylistDocument != null && downloadedPlaylistDocument != null)
                        {
                            //Use the original Pro playlist file as the final one, and merge any item from the downloaded one.
                            MergePlaylistDocument(downloadedPlaylistDocument, origPlaylistDocument);
                            //Verify it has the same number of playlists.
                            //Count them all
                            var areSame = VerifyPlaylists(origPlaylistDocument.Playlists, downloadedPlaylistDocument.Playlists);
                            // VerifyPlaylists runs after the merge, so it compares the merged
                            // local tree with the downloaded one. When they differ, the local
                            // document is kept only if its write time is strictly later. Otherwise
                            // the downloaded document is saved, so with the default time of now
                            // the downloaded copy wins unless the local file is dated later than
                            // now.
                            RVPlaylistDocument finalDocument = origPlaylistDocument;
                            if (!areSame)
                            {
                                if (originalLastModified.CompareTo(downloadedLastModified) > 0)
                                {
                                    finalDocument = origPlaylistDocument;
                                }
                                else
                                {
                                    finalDocument = downloadedPlaylistDocument;
                                }
                            }

                            try
                            {
                                // The .temp copy is deleted whichever document wins. A delete
                                // failure is logged, and the save still happens.
                                File.Delete(playlist);
                            }
                            catch (IOException)
                            {
                                LogManager.Logger.Info($"Failed to delete temp playlist file: {documentType}");
                            }
                            //Update the playlist file
                            _playlistPro5Serializer.Save(finalDocument, playlist.Substring(0, playlist.Length - ".temp".Length));
                        }
                    });
                }
                else
                {
                    // Follows the same steps as the version 5 branch with the version 6
                    // serializer. It adds log lines with playlist counts, writing placeholder text
                    // when a document or its list is null.
                    LogManager.Logger.Info($"{nameof(CloudSyncHelper)}::{nameof(MergeLibraryPlaylists)}   Merge Pro6 playlist files {{Count[{tempPlaylists?.Count().ToString() ?? "<NULL_OBJECT>"}]}}");

                    tempPlaylists.ForEach(playlist =>
                    {
                        var playlistName = playlist.Substring(0, playlist.Length - ".temp".Length);
                        RVPlaylistDocument origPlaylistDocument = _playlistPro6Serializer.Load(playlistName, false);
                        var originalLastModified = (new FileInfo(playlistName)).LastWriteTime;

                        if (origPlaylistDocument != null)
                        {
                            origPlaylistDocument.PostLoadProcessing(documentType); //workflow type for automatic playlist
                            origPlaylistDocument.DocumentType = documentType;
                        }
                        //Get the downloaded playlist
                        RVPlaylistDocument downloadedPlaylistDocument = _playlistPro6Serializer.Load(playlist, false);
                        var downloadedLastModified = DateTime.Now;

                        LogManager.Logger.Info($"{nameof(CloudSyncHelper)}::{nameof(MergeLibraryPlaylists)}   Attempt to merge {{DocumentType[{documentType.ToString()}], Path[{playlistName}]}}: original {{Playlist.Count[{(origPlaylistDocument != null ? (origPlaylistDocument.Playlists?.Count().ToString() ?? "<NULL_PLAYLIST>") : "<NULL_OBJECT>")}]}} with downloaded {{Playlist.Count[{(downloadedPlaylistDocument != null ? (downloadedPlaylistDocument.Playlists?.Count().ToString() ?? "<NULL_PLAYLIST>") : "<NULL_OBJECT>")}]}}");


                        if (cloudApplicationData != null)
                        {
                            string playlistFileName = Path.GetFileNameWithoutExtension(Path.GetFileNameWithoutExtension(playlist));
                            var currentLibrary = cloudApplicationData.Libraries.FirstOrDefault(lib => lib.Name.CompareTo(playlistFileName) == 0);
                            if (currentLibrary != null)
                            {
                                downloadedLastModified = currentLibrary.LibraryDataInfo.PlaylistFile.DateModified;
                                downloadedLastModified = downloadedLastModified.ToLocalTime();
                            }
                        }

                        if (downloadedPlaylistDocument != null)
                        {
                            downloadedPlaylistDocument.PostLoadProcessing(documentType);
                            downloadedPlaylistDocument.DocumentType = documentType;
                        }
                        if (origPlaylistDocument != null && downloadedPlaylistDocument != null)
                        {
                            //Use the original Pro playlist file as the final one, and merge any item from the downloaded one.
                            MergePlaylistDocument(downloadedPlaylistDocument, origPlaylistDocument);
                            //Verify it has the same number of playlists.
                            //Count them all
                            var areSame = VerifyPlaylists(origPlaylistDocument.Playlists, downloadedPlaylistDocument.Playlists);
                            RVPlaylistDocument finalDocument = origPlaylistDocument;
                            if (!areSame)
                            {
                                if (originalLastModified.CompareTo(downloadedLastModified) > 0)
                                {
                                    finalDocument = origPlaylistDocument;
                                }
                                else
                                {
                                    finalDocument = downloadedPlaylistDocument;
                                }
                            }
                            try
                            {
                                File.Delete(playlist);
                            }
                            catch (IOException)
                            {
                                LogManager.Logger.Info($"Failed to delete temp playlist file: {documentType}");
                            }
                            //Update the playlist file
                            _playlistPro6Serializer.Save(finalDocument, playlist.Substring(0, playlist.Length - ".temp".Length));

                            LogManager.Logger.Info($"{nameof(CloudSyncHelper)}::{nameof(MergeLibraryPlaylists)}   Saved final document {{Playlist.Count[{(finalDocument != null ? (finalDocument.Playlists?.Count().ToString() ?? "<NULL_PLAYLIST>") : "<NULL_OBJECT>")}]}}");
                        }
                        else
                        {
                            // When either document fails to load, the .temp file stays in place
                            // and the local playlist file is not rewritten.
                            LogManager.Logger.Info($"{nameof(CloudSyncHelper)}::{nameof(MergeLibraryPlaylists)}   No document was saved.");
                        }
                    });
                }

                LogManager.Logger.Info($"Merging Completed: {documentType}");
            }
            catch (NullReferenceException ex)
            {
                LogManager.Logger.Error($"Merging Failed: {documentType}", ex);
            }
        }

        private static Boolean VerifyPlaylists(IList<RVPlaylist> originalPlaylists, IList<RVPlaylist> downloadedPlaylists)
        {
            // Compares two playlist trees level by level. Counts must match, folders (non-leaf
            // entries) are compared recursively with the entry at the same index, and leaves must
            // have the same ID at the same index. For example, [A, B] against [A, C] returns false
            // at B, and [A] against [A, B] returns false from the count alone.
            Boolean areSame = originalPlaylists.Count == downloadedPlaylists.Count;

            if (originalPlaylists.Count == downloadedPlaylists.Count)
            {
                foreach (RVPlaylist nextPlaylist in originalPlaylists)
                {
                    if (!nextPlaylist.IsLeaf)
                    {
                        // Once areSame is false, the && skips further recursion and the leaf
                        // branch is no longer entered. A leaf mismatch also breaks out of the loop
                        // at once.
                        int index = originalPlaylists.IndexOf(nextPlaylist);
                        areSame = areSame && VerifyPlaylists(originalPlaylists[index].PlayLists, downloadedPlaylists[index].PlayLists);
                    }
                    else if (areSame)
                    {
                        RVPlaylist downrenderPlaylistDocument = downloadedPlaylists[originalPlaylists.IndexOf(nextPlaylist)];
                        if (!downrenderPlaylistDocument.ID.Equals(nextPlaylist.ID))
                        {
                            areSame = false;
                            break;
                        }
                    }
                }
            }
            return areSame;
        }

        internal static void AddFileToDelete(string matchedPro5File)
        {
            // Blank paths, paths with no file on disk and paths already queued are ignored.
            // Callers may therefore pass the null from a failed lookup.
            if (!String.IsNullOrWhiteSpace(matchedPro5File) && File.Exists(matchedPro5File) &&
                !filesToDelete.Contains(matchedPro5File))
            {
                filesToDelete.Add(matchedPro5File);
            }
        }

        internal static void ResetDeletedFiles()
        {
            // Entries otherwise remain across calls because the list is static. Clearing it keeps
            // earlier entries out of the next pass's list.
            filesToDelete.Clear();
        }

        internal static RVLibraryFolder LocalLibraryLinkedToCloud(int proVersion, int cloudID)
        {
            // Returns the first library folder for that version whose CloudID equals the given ID,
            // or null when none does. The preference collection is copied to a list before the
            // search.
            var generalPref = GetGeneralPreferencesForVersion(proVersion);

            ObservableCollection<RVLibraryFolder> localLibraryFolders = generalPref.LibraryFolders;
            var currentLibraryFolders = new List<RVLibraryFolder>(localLibraryFolders);

            var libraryFolder = currentLibraryFolders.Where(currentLibraryFolder => currentLibraryFolder.CloudID == cloudID).FirstOrDefault();

            return libraryFolder;
        }

        internal static IAppDataFolders GetAppDataFolders(int proVersion)
        {
            // Version 5 gets the Pro5 folder set, and 6 or any other number gets
            // GarroNexDataFolders.Instance.
            switch (proVersion)
            {
                case 5:
                    return RVPro5AppDataFolders.Instance;
                case 6:
                default:
                    return GarroNexDataFolders.Instance;
            }
        }

        internal static string ReplaceFileExtensionForProVersion(int proVersion, string extensionToReplace)
        {
            // For version 5, every '6' in the text becomes '5', so ".pro6pl" becomes ".pro5pl" and
            // "66" becomes "55". Other versions get the text back unchanged.
            switch (proVersion)
            {
                case 5:
                    extensionToReplace = extensionToReplace.Replace("6", "5");
                    break;
            }

            return extensionToReplace;
        }

        #endregion

        #region private static metods

        private static string GetPlaylistPath(IAppDataFolders appDataFolders, RVPlaylistDocumentType documentType)
        {
            // Audio and Media map to their folder-set paths, and every other type gets
            // string.Empty.
            switch (documentType)
            {
                case RVPlaylistDocumentType.Audio:
                    return appDataFolders.AudioPlaylistPath;
                case RVPlaylistDocumentType.Media:
                    return appDataFolders.MediaPlaylistPath;
            }

            return string.Empty;
        }

        private static String[] SafeDirectoryGetFiles(String path, String searchPattern, SearchOption searchOption)
        {
            // Any exception from the listing, whether from a missing folder, denied access or a
            // null pattern, yields an empty array instead. One unreadable pattern therefore does
            // not stop the others from being collected.
            try
            {
                return Directory.GetFiles(path, searchPattern, searchOption);
            }
            catch
            {
                return new String[0];
            }
        }
        private static List<string> GetLocalFilesPath(int proVersion, CloudFileType documentType)
        {
            // Collects local files for one cloud type from the top level of a single folder, never
            // from subfolders. Data files come from four configured patterns, templates from
            // TemplatesPath, the alternate template type from ProAppData with the same pattern,
            // and audio and media playlists by their fixed names. Other types, including library
            // playlists, return an empty list, so ValidateDataFileOfType marks their live cloud
            // entries Download.
            var appDataFolders = GetAppDataFolders(proVersion);
            //Get the files
            List<string> files = new List<string>();
            switch (documentType)
            {
                case CloudFileType.RVCloudFileTypeData:
                    files.AddRange(SafeDirectoryGetFiles(appDataFolders.ProAppData, Pro6RALVAVIAFile, SearchOption.TopDirectoryOnly));
                    files.AddRange(SafeDirectoryGetFiles(appDataFolders.ProAppData, Pro6StageDisplaySettingsFile, SearchOption.TopDirectoryOnly));
                    files.AddRange(SafeDirectoryGetFiles(appDataFolders.ProAppData, OtherDataExtention, SearchOption.TopDirectoryOnly));
                    files.AddRange(SafeDirectoryGetFiles(appDataFolders.ProAppData, Pro6Twitter, SearchOption.TopDirectoryOnly));
                    break;
                case CloudFileType.RVCloudFileTypeTemplate:
                    files.AddRange(SafeDirectoryGetFiles(appDataFolders.TemplatesPath, TemplateExtention, SearchOption.TopDirectoryOnly));
                    break;
                case CloudFileType.RVCloudFileTypeAltTemplate:
                    files.AddRange(SafeDirectoryGetFiles(appDataFolders.ProAppData, TemplateExtention, SearchOption.TopDirectoryOnly));
                    break;
                case CloudFileType.RVCloudFileTypeAudioPlaylist:
                    files.AddRange(SafeDirectoryGetFiles(appDataFolders.ProAppData, AudioPlaylist, SearchOption.TopDirectoryOnly));
                    break;
                case CloudFileType.RVCloudFileTypeMediaPlaylist:
                    files.AddRange(SafeDirectoryGetFiles(appDataFolders.ProAppData, MediaPlaylist, SearchOption.TopDirectoryOnly));
                    break;
                default:
                    //Do nothing.
                    break;
            }

            return files;
        }  

        /// <summary>
        /// Recursive method to merge the playlist collections.
        /// </summary>
        /// <param name="source"></param>
        /// <param name="target"></param>
        /// <param name="targetDocument"></param>
        private static void MergePlaylist(ObservableCollection<RVPlaylist> source, ObservableCollection<RVPlaylist> target, RVPlaylistDocument targetDocument)
        {
            foreach (var sourcePlaylist in source)
            {
                // Walks one level of the source and finds each playlist's counterpart in the
                // target level. Media documents pair the background, presenter and purchase
                // playlists by their flags, and others by ID. Audio documents pair the default
                // playlist by flag and others by ID. The NDI media collection type pairs by ID
                // only, and any other document type finds no counterpart, so its playlists are
                // cloned in as new.
                RVPlaylist targetPlaylist = null;
                //Ignore the cloud default and purchased playlists, and instead let pro handle them. This will prevent issues when uploading
                //from other source of the library, since we don't have this files in mac.
                if (targetDocument.DocumentType == RVPlaylistDocumentType.Media)
                {
                    if (sourcePlaylist.IsBackground)
                    {
                        targetPlaylist = target.FirstOrDefault(playlist => playlist.IsBackground);
                    }
                    else if (sourcePlaylist.IsPresenter)
                    {
                        targetPlaylist = target.FirstOrDefault(playlist => playlist.IsPresenter);
                    }
                    else if (sourcePlaylist.IsPurchase)
                    {
                        targetPlaylist = target.FirstOrDefault(playlist => playlist.IsPurchase);
                    }
                    else
                    {
                        targetPlaylist = target.FirstOrDefault(playlist => playlist.ID == sourcePlaylist.ID);
                    }
                }
                else if (targetDocument.DocumentType == RVPlaylistDocumentType.Audio)
                {
                    if (sourcePlaylist.IsDefault)
                    {
                        targetPlaylist = target.FirstOrDefault(playlist => playlist.IsDefault);
                    }
                    else
                    {
                        targetPlaylist = target.FirstOrDefault(playlist => playlist.ID == sourcePlaylist.ID);
                    }
                }
                else if (targetDocument.DocumentType == RVPlaylistDocumentType.RVPlaylistDocumentTypeMediaCollectionNDI)
                {
                    targetPlaylist = target.FirstOrDefault(playlist => playlist.ID == sourcePlaylist.ID);
                }

                //Verify this playlist was never deleted.
                var isDeletedPlaylist = targetDocument.DeletedPlaylists.Any(item => item.Key == sourcePlaylist.ID);
                // A source playlist whose ID is in the target document's DeletedPlaylists is
                // skipped together with its children. A playlist removed from the local document
                // therefore does not return from the downloaded copy.
                if (!isDeletedPlaylist)
                {
                    //Found an existing playlist, add the new elements into it.
                    if (targetPlaylist != null)
                    {
                        // Items go onto the end of the target list only when Contains reports them
                        // absent. Items already present keep their local order, and nothing is
                        // removed. The recursion passes the target playlist's own document as
                        // context for the next level.
                        foreach (var nextPlaylistItem in sourcePlaylist.PlaylistItems)
                        {
                            //If it does not contain the element, add it in the local playlist.
                            if (!targetPlaylist.PlaylistItems.Contains(nextPlaylistItem))
                            {
                                targetPlaylist.PlaylistItems.Add(nextPlaylistItem);
                            }
                        }
                        //Call the recursive so that the rest of the sub-playlists get verified.
                        MergePlaylist(sourcePlaylist.PlayLists, targetPlaylist.PlayLists, targetPlaylist.ParentPlaylistDocument);
                    }
                    //This might be a new whole playlist, add it in the same location as the source.
                    else
                    {
                        // An unmatched playlist is cloned with the argument true and attached to
                        // the target document. It is placed at its source index when that index
                        // exists in the target, and appended otherwise. For example, source index
                        // 2 with 5 target entries inserts at 2, while with 1 target entry it is
                        // appended.
                        var playlistClone = sourcePlaylist.Clone(true);
                        playlistClone.ParentPlaylistDocument = targetDocument;
                        var sourcePlaylistIndex = source.IndexOf(sourcePlaylist);
                        if (target.Count > sourcePlaylistIndex)
                        {
                            target.Insert(sourcePlaylistIndex, playlistClone);
                        }
                        else
                        {
                            target.Add(playlistClone);
                        }
                    }
                }
            }
        }

        private static string EscapeUriDataStringRfc3986(string value)
        {
            // Runs the standard data-string escaping first, then replaces each listed character
            // with its uppercase %XX form from Uri.HexEscape. For example "a(b)" becomes
            // "a%28b%29".
            StringBuilder escaped = new StringBuilder(Uri.EscapeDataString(value));

            // Upgrade the escaping to RFC 3986, if necessary.
            for (int i = 0; i < UriRfc3986CharsToEscape.Length; i++)
            {
                escaped.Replace(UriRfc3986CharsToEscape[i], Uri.HexEscape(UriRfc3986CharsToEscape[i][0]));
            }

            // Return the fully-RFC3986-escaped string.
            return escaped.ToString();
        }

        private static List<string> ScanFolderDeep(string path)
        {
            // Returns every file under the folder, depth first, listing the folder's own files
            // before each subfolder's. Any exception from a listing, such as denied access,
            // propagates to the caller.
            List<string> pathFiles = new List<string>();
            pathFiles.AddRange(Directory.GetFiles(path).ToList());
            List<string> dirs = Directory.GetDirectories(path).ToList();
            foreach (var nextDir in dirs)
            {
                pathFiles.AddRange(ScanFolderDeep(nextDir));
            }
            return pathFiles;
        }

        private static void ValidateMediaList(List<string> paths, MediaCollection currentMediaCollection, MediaCollection lastSyncMediaCollection, int collectionID)
        {
            // Does nothing for a null collection. The steps run in order: last-sync items whose
            // file is gone are marked, current items are matched to local files by name, and
            // unmatched local files are added as new media. New entries are appended after the
            // second step, so that step does not mark them.
            if (currentMediaCollection != null)
            {
                if (currentMediaCollection.MediaItems == null)
                {
                    currentMediaCollection.MediaItems = new List<Media>();
                }
                //Verify if the folder exists or not, if not skip
                var existingPaths = paths.Where(path => Directory.Exists(path)).ToList();
                if (existingPaths.Count > 0)
                {
                    //Now scan the folder for any file that is not in the current list
                    List<string> mediaFiles = new List<string>();
                    existingPaths.ForEach(item =>
                    {
                        var filesFound = ScanFolderDeep(item);
                        mediaFiles.AddRange(filesFound);
                    });
                    
                    
                    if (lastSyncMediaCollection != null && lastSyncMediaCollection.MediaItems != null)
                    {
                        lastSyncMediaCollection.MediaItems.ForEach(media =>
                        {
                            string rootFolder;
                            // Each last-sync item is located under the media repository path using
                            // its relative path. When that file is gone and the current item with
                            // the same ID is not flagged deleted, the item is marked for cloud
                            // deletion, or for download when PreventUploads is set. Any exception
                            // for an item is swallowed, and that item is skipped.
                            try
                            {
                                rootFolder = Path.GetFileName(media.RelativePath);
                                if (!ValidateFilename(rootFolder))
                                    return;
                                //regular path.combine will throw exception when file path is invalid chars.
                                // this one safe but some caused crashed
                                rootFolder = Path.Combine(RVPreferencesGeneral.GetInstance().MediaRepositoryPath, media.RelativePath.TrimStart(new[] { '/', '\\' }).Replace('/', '\\'));
                                if (!File.Exists(rootFolder))
                                {
                                    var syncedMedia = currentMediaCollection.MediaItems.Where(mediItem => mediItem.ID == media.ID).FirstOrDefault();
                                    if (syncedMedia != null && !syncedMedia.IsDeleted)
                                    {
                                        if (!GetCloudPreferencesForVersion(6).PreventUploads)
                                        {
                                            syncedMedia.Operation = SyncOperations.MarkDelete;
                                        }
                                        else
                                        {
                                            syncedMedia.Operation = SyncOperations.Download;
                                        }
                                    }
                                }
                            }
                            catch
                            {
                            }
                        });
                    }
                    //Check for new media
                    currentMediaCollection.MediaItems.ForEach(mediaItem =>
                    {
                        // Items already marked for cloud deletion are not matched again. Matching
                        // compares file names only, so a file in any scanned folder with that name
                        // counts. A name that makes GetFileName throw simply does not match.
                        if (mediaItem.Operation != SyncOperations.MarkDelete)
                        {
                            //for some reasons the GetFileName sometimes crashes here
                            var mediaFound = mediaFiles.Where(item => {
                                try
                                {
                                    return Path.GetFileName(item) == Path.GetFileName(mediaItem.RelativePath);
                                }
                                catch (ArgumentException)
                                {
                                    return false;
                                }
                            }).FirstOrDefault();
                            // A local match for an item not flagged deleted leaves it unchanged.
                            // Only deleted items compare times. The local file is queued for
                            // deletion when the cloud record is at least a second newer, and an
                            // upload with the local time is marked when the local file is at least
                            // a second newer.
                            if (!String.IsNullOrWhiteSpace(mediaFound))
                            {
                                var localFileInfo = new FileInfo(mediaFound);
                                if (mediaItem.IsDeleted)
                                {
                                    var timeDifference = mediaItem.DateModified.Subtract(localFileInfo.LastWriteTime);
                                    if (timeDifference.Days > 0 || timeDifference.Hours > 0 || timeDifference.Minutes > 0 || timeDifference.Seconds > 0)
                                    {
                                        AddFileToDelete(mediaFound);
                                        mediaItem.Operation = SyncOperations.DeleteLocally;
                                    }
                                    else if (timeDifference.Days < 0 || timeDifference.Hours < 0 || timeDifference.Minutes < 0 || timeDifference.Seconds < 0)
                                    {
                                        mediaItem.Operation = SyncOperations.Upload;
                                        mediaItem.DateModified = localFileInfo.LastWriteTime;
                                    }
                                }
                            }
                            else if (!mediaItem.IsDeleted)
                            {
                                try
                                {
                                    // safe to put any funcs using file details.
                                    var filename = Path.GetFileName(mediaItem.RelativePath);
                                    if (!ValidateFilename(filename))
                                        return;
                                    mediaItem.Operation = SyncOperations.Download;
                                }
                                catch(ArgumentException)
                                {
                                }
                            }
                        }
                    });
                    // Local files whose name matches no item, including items that are marked or
                    // flagged deleted, become new entries built by Media.GetNewMedia with the
                    // collection ID.
                    mediaFiles.ForEach(file =>
                    {
                        if (!currentMediaCollection.MediaItems.Any(media =>
                        {
                            try
                            {
                                return Path.GetFileName(media.RelativePath) == Path.GetFileName(file);
                            }
                            catch (ArgumentException)
                            {
                                return false;
                            }
                        }))
                        {
                            currentMediaCollection.MediaItems.Add(Media.GetNewMedia(file, collectionID));
                        }
                    });
                }
                else
                {
                    //Folder does not exists, mark all the media to be downloaded
                    currentMediaCollection.MediaItems.ForEach(item =>
                    {
                        if (!item.IsDeleted)
                        {
                            item.Operation = SyncOperations.Download;
                        }
                    });
                }
            }
        }

        private static void MergePlaylistDocument(RVPlaylistDocument sourceDocument, RVPlaylistDocument targetDocument)
        {
            // Merges the source tree into the target, then strips from the target any playlist
            // that the source lists as deleted. Any exception is logged and swallowed, so callers
            // go on to save the target even if the merge stopped partway.
            try
            {
                //Use the original Pro playlist file as the final one, and merge any item from the downloaded one.
                MergePlaylist(sourceDocument.Playlists, targetDocument.Playlists,
                    targetDocument);
                //After the merge is complete, lets make sure that the deleted playlist in the cloud doesn't get added locally, if such playlist
                //is found, let's remove it, so the cloud doesn't see it as added neither
                CheckForAnyDeletedPlaylist(targetDocument.Playlists, sourceDocument);
            }
            catch (Exception ex)
            {
                LogManager.Logger.Error(ex.ToString());
            }
        }

        private static void CheckForAnyDeletedPlaylist(ObservableCollection<RVPlaylist> targetPlaylists, RVPlaylistDocument sourceDocument)
        {
            // Matching playlists at this level are first copied into a list with ToList, so
            // removing them does not change the sequence being read. Each one is removed through
            // its parent playlist when it has one, otherwise through its document, and only while
            // that owner still holds it.
            var deletedPlaylist = targetPlaylists.Where(item =>
             {
                 return sourceDocument.DeletedPlaylists.Any(sourceItem => sourceItem.Key == item.ID);
             }).ToList();

            foreach (var nextItem in deletedPlaylist)
            {
                if (nextItem.ParentPlaylist != null)
                {
                    if (nextItem.ParentPlaylist.PlayLists.Contains(nextItem))
                    {
                        nextItem.ParentPlaylist.DeletePlaylist(nextItem, false, true);
                    }
                }
                else if (nextItem.ParentPlaylistDocument != null &&
                    nextItem.ParentPlaylistDocument.Playlists.Contains(nextItem))
                {
                    nextItem.ParentPlaylistDocument.DeletePlaylist(nextItem, false, true);
                }
            }

            // The recursion then walks the playlists at this level, so a deleted playlist nested
            // at any depth is also found and removed.
            foreach (var nextPlaylist in targetPlaylists)
            {
                CheckForAnyDeletedPlaylist(nextPlaylist.PlayLists, sourceDocument);
            }
        }

        #endregion
    }
}
