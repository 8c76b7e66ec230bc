using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Collections.Generic;

using Pro.Common;
using Pro.Common.Logging;
using Pro.Common.FileSystem;


namespace ProPresenter.DO.CloudSync
{
    /// <summary>
    /// Maps between local file paths and remote cloud locations in both directions, and classifies
    /// local paths by sync file type. Every path generator reports failure through its return
    /// value; only GenerateRemoteFilePath throws, and only for a file type it has no case for.
    /// </summary>
    public static class CloudSyncUtility
    {
        /// <summary>
        /// Shown in log messages in place of a missing optional ID or a null string, so a missing
        /// value can be told apart from an empty one.
        /// </summary>
        private const string NULL_TAG = "<NULL>";


        /// <summary>
        /// Check if a remote file and local file path reference the same file by generating the local path from the remote metadata and comparing it.
        /// </summary>
        /// <param name="remoteFile">A remote file containing the metadata information.</param>
        /// <param name="localFilePath">A local file path to be compared.</param>
        /// <param name="playlistNameLookup">A dictionary containing the list of custom libraries by their LibraryID. This is required to generate libraryPlasylist paths.</param>
        /// <returns>True if the two locations point to the same local file.</returns>
        public static bool CompareFilesByLocation(ICloudSyncFileMetaData remoteFile, string localFilePath, Dictionary<int, PlaylistLibrary> playlistNameLookup)
        {
            string generatedLocalPath = string.Empty;
            // Works by turning the remote metadata into a local path and comparing that path with
            // ordinal, case-sensitive string equality. Paths that differ only by case or by
            // separator style therefore do not match.
            if (!GenerateLocalFilePath(out generatedLocalPath, remoteFile, playlistNameLookup))
            {
                // Any failure to build the local path counts as "not the same file", so a bad
                // remote record can never match a local one.
                return false;
            }

            return generatedLocalPath.Equals(localFilePath);
        }

        /// <summary>
        /// Check if a remote file and a local location point to the same remote file by generating the remote metadata and comparing it.
        /// </summary>
        /// <param name="remoteFile">A remote file containing the metadata information.</param>
        /// <param name="localFilePath">A local file path.</param>
        /// <param name="collectionID">The Collection ID this file is stored on.</param>
        /// <param name="applicationID">The Application ID this file is stored on or refers to.</param>
        /// <param name="libraryID">The Library ID this file is stored in.</param>
        /// <param name="localFileType">The type of this file.</param>
        /// <param name="playlistNameLookup">A dictionary containing the list of custom libraries by their LibraryID. This is required to generate libraryPlasylist paths.</param>
        /// <returns>True if the two locations point to the same remote file.</returns>
        public static bool CompareFilesByLocation(ICloudSyncFileMetaData remoteFile, string localFilePath, int collectionID, int? applicationID, int? libraryID, SyncFileTypes localFileType, Dictionary<int, PlaylistLibrary> playlistNameLookup)
        {
            FileInfo localFile = null;

            // The FileInfo constructor throws on malformed or overlong paths. That case is logged
            // and treated as a mismatch so the caller never sees an exception.
            try
            {
                localFile = new FileInfo(localFilePath);
            }
            catch (Exception ex)
            {
                Log.Warning(string.Format("{0}::{1}  Caught error creating new FileInfo object. Local file path: \"{2}\"  Message: \"{3}\"",
                                          MethodBase.GetCurrentMethod().ReflectedType.Name,
                                          MethodBase.GetCurrentMethod().Name, localFilePath, ex.Message));
                return false;
            }

            string generatedResourcePathPrefix = string.Empty;
            string generatedRelativePath = string.Empty;
            string errorMessage = string.Empty;

            bool success = GenerateRemoteFilePath(out generatedResourcePathPrefix, out generatedRelativePath, collectionID, applicationID, libraryID, localFileType, localFile, playlistNameLookup, out errorMessage);

            if (success)
            {
                // Compare the resource pah and return whether the relative path matches.
                if (generatedResourcePathPrefix.Equals(remoteFile?.ResourcePathPrefix))
                {
                    return generatedRelativePath.Equals(remoteFile?.RelativePath);
                }
                else
                {
                    return false;
                }
            }
            else
            {
                Log.Warning(string.Format("{0}::{1}  Unable to generate the remote file path. Upload aborted.  Error Message: \"{2}\"  Collection ID: \"{3}\"  Application ID: \"{4}\"  Library ID: \"{5}\"  File Type: \"{6} - {7}\"  Local File Path: \"{8}\"",
                                          MethodBase.GetCurrentMethod().ReflectedType.Name,
                                          MethodBase.GetCurrentMethod().Name,
                                          errorMessage,
                                          collectionID,
                                          (applicationID.HasValue ? applicationID.GetValueOrDefault().ToString() : NULL_TAG),
                                          (libraryID.HasValue ? libraryID.GetValueOrDefault().ToString() : NULL_TAG),
                                          (int)localFileType, localFileType.ToString(),
                                          localFile.ToString()));
                return false;
            }
        }


        /// <summary>
        /// Generate the remote file location based off the local file location and other parameters.
        /// </summary>
        /// <param name="resourcePathPrefix">The path portion of the resource, identifying its Collection and Application. This needs to be set separately (because of RESTSharp API). The library portion of this path needs to be specified separately.</param>
        /// <param name="relativePath">The remote location of the file</param>
        /// <param name="collectionID">The collectionID of the remote Collection the file will be stored on.</param>
        /// <param name="applicationID">The applicationID of the remote file. This is only used for Collection (non-application) files.</param>
        /// <param name="libraryID">The libraryID of the Library this file is stored in. This is only used for files stored on Collections and only when they are presentations or libraryPlaylists.</param>
        /// <param name="fileType">The type of this file.</param>
        /// <param name="localFile">The file to base the remote path off of.</param>
        /// <param name="playlistNameLookup">A dictionary containing the list of custom libraries by their LibraryID. This is required to generate libraryPlasylist paths.</param>
        /// <param name="errorMessage">Information about why the path could not be generated. This will only be set if a value of false is returned.</param>
        /// <returns>True if the filePath could be generated from the remote file. False if not.</returns>
        public static bool GenerateRemoteFilePath(out string resourcePathPrefix, out string relativePath, int collectionID, int? applicationID, int? libraryID, SyncFileTypes fileType, FileInfo localFile, Dictionary<int, PlaylistLibrary> playlistNameLookup, out string errorMessage)
        {
            resourcePathPrefix = string.Empty;
            relativePath = string.Empty;
            errorMessage = string.Empty;

            // Each file type has its own rules for which IDs it needs and which prefix it gets. A
            // new SyncFileTypes value with no case here reaches the default branch and throws.
            switch (fileType)
            {
                case SyncFileTypes.Presentation:
                    if (!applicationID.HasValue || !libraryID.HasValue)
                    {
                        errorMessage = "ApplicationID and LibraryID are required";
                        return false;
                    }
                    if (playlistNameLookup == null)
                    {
                        errorMessage = "Playlist name dictionary is null";
                        return false;
                    }

                    PlaylistLibrary playlistLibrary = new PlaylistLibrary();
                    // The library ID must already be in the lookup, because its local folder path
                    // is the base that the relative path is cut from.
                    if (!playlistNameLookup.TryGetValue(libraryID.Value, out playlistLibrary))
                    {
                        errorMessage = "Library folder not found in dictionary";
                        return false;
                    }

                    // Note: This doesn't use the GetRelativePath() so that it can chop off any trailing separator
                    if (localFile.FullName.StartsWith(playlistLibrary.Path))
                    {
                        relativePath = string.Format("/{0}", localFile.FullName.Remove(0, playlistLibrary.Path.Length));
                    }
                    else
                    {
                        errorMessage = "File must be stored in the default location or within a subfolder";
                        return false;
                    }

                    // Example: collection 5, application 7 and library 12 give "/5/7/library/12".
                    // GenerateLocalFilePath later reads the library ID back from the last segment
                    // of this prefix.
                    resourcePathPrefix = string.Format("/{0}/{1}/library/{2}", collectionID, applicationID, libraryID);

                    break;


                case SyncFileTypes.LibraryPlaylist:
                    if (!applicationID.HasValue || !libraryID.HasValue)
                    {
                        errorMessage = "ApplicationID and LibraryID are required";
                        return false;
                    }
                    // Only the location is checked here. The relative path is named after the
                    // library ID, which GenerateLocalFilePath reads back from the file name.
                    if (!localFile.FullName.StartsWith(CommonPaths.Playlists))
                    {
                        errorMessage = "File must be stored in the default location or within a subfolder";
                        return false;
                    }
                    relativePath = string.Format("/{0}{1}", libraryID.Value, localFile.Extension);

                    // A nullable int formats as its value here; HasValue was already confirmed
                    // above.
                    resourcePathPrefix = string.Format("/{0}/{1}/data", collectionID, applicationID);

                    break;


                case SyncFileTypes.MediaPlaylist:
                case SyncFileTypes.AudioPlaylist:
                case SyncFileTypes.Data:
                case SyncFileTypes.AltTemplate:
                    if (!applicationID.HasValue)
                    {
                        errorMessage = "ApplicationID is required";
                        return false;
                    }

                    // These types share the application-level "/data" prefix and leave
                    // relativePath empty.
                    resourcePathPrefix = string.Format("/{0}/{1}/data", collectionID, applicationID);

                    break;

                case SyncFileTypes.Template:
                    if (!applicationID.HasValue)
                    {
                        errorMessage = "ApplicationID is required";
                        return false;
                    }
                    // Templates only check for an application ID. Both outputs stay empty and the
                    // method still reports success.
                    break;
                case SyncFileTypes.Unknown:
                    errorMessage = "Received unknown file type";
                    return false;


                default:
                    throw new NotImplementedException(string.Format("{0}::{1}  The rules for this file type are not implemented. FileType: \"{2} - {3}\"",
                                                                     MethodBase.GetCurrentMethod().ReflectedType.Name,
                                                                     MethodBase.GetCurrentMethod().Name, (int)fileType, fileType.ToString()));
            }

            // Remote paths always use forward slashes, whatever the local separator is.
            relativePath = relativePath.Replace(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);

            return true;
        }


        /// <summary>
        /// Generate the local file location based off the remote file information.
        /// </summary>
        /// <param name="localFilePath">The generated local file path.</param>
        /// <param name="remoteFile">The metadata for the remote file.</param>
        /// <param name="playlistNameLookup">A dictionary containing the list of custom libraries by their LibraryID. This is required to generate libraryPlasylist paths.</param>
        /// <returns>True if the local file path could be generated from the remote file. False if it could not.</returns>
        public static bool GenerateLocalFilePath(out string localFilePath, ICloudSyncFileMetaData remoteFile, Dictionary<int, PlaylistLibrary> playlistNameLookup)
        {
            localFilePath = string.Empty;

            // Without a relative path there is nothing to place locally. A null ResourcePathPrefix
            // is only rejected further down, for presentations.
            if (remoteFile == null || remoteFile.RelativePath == null)
            {
                Log.Warning(String.Format("{0}::{1}  Unable to generate local file path. Remote file information is NULL or does not contain enough information.",
                                             MethodBase.GetCurrentMethod().ReflectedType.Name,
                                             MethodBase.GetCurrentMethod().Name));
                return false;
            }

            // Path.Combine returns the second argument alone when it is rooted, which would throw
            // away the library folder. Removing the leading separators keeps the result relative.
            string fileName = remoteFile.RelativePath.TrimStart(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);  // Remove the leading slash because Path.Combine doesn't like it.

            string filePath = string.Empty;

            switch (remoteFile.Type)
            {
                case (int)SyncFileTypes.Presentation:
                    if(playlistNameLookup == null)
                    {
                        Log.Error(string.Format("{0}::{1}  Unable to generate local path for this cloud presentation. File type: \"{2} - {3}\"  Relative path: \"{4}\"",
                                                MethodBase.GetCurrentMethod().ReflectedType.Name,
                                                MethodBase.GetCurrentMethod().Name,
                                                (int)SyncFileTypes.LibraryPlaylist, SyncFileTypes.LibraryPlaylist.ToString(), remoteFile.RelativePath));
                        return false;
                    }

                    if(string.IsNullOrWhiteSpace(remoteFile.ResourcePathPrefix))
                    {
                        Log.Error(string.Format("{0}::{1}  Expected a resource path prefix. File type: \"{2} - {3}\"  Resource Path Prefix: \"{4}\"  Relative path: \"{5}\"",
                                                MethodBase.GetCurrentMethod().ReflectedType.Name,
                                                MethodBase.GetCurrentMethod().Name,
                                                (int)SyncFileTypes.LibraryPlaylist, SyncFileTypes.LibraryPlaylist.ToString(), (remoteFile.ResourcePathPrefix ?? NULL_TAG),remoteFile.RelativePath));
                        return false;
                    }

                    int libraryID = 0;
                    // The prefix is expected to end with the library ID, in the form produced by
                    // GenerateRemoteFilePath. For "/5/7/library/12", Path.GetFileName yields "12".
                    if (!Int32.TryParse(Path.GetFileName(remoteFile.ResourcePathPrefix), out libraryID))
                    {
                        Log.Error(string.Format("{0}::{1}  Expected resource path prefix to end with the LibraryID. File type: \"{2} - {3}\"  Resource Path Prefix: \"{4}\"  Relative path: \"{5}\"",
                                                MethodBase.GetCurrentMethod().ReflectedType.Name,
                                                MethodBase.GetCurrentMethod().Name,
                                                (int)SyncFileTypes.LibraryPlaylist, SyncFileTypes.LibraryPlaylist.ToString(), remoteFile.ResourcePathPrefix, remoteFile.RelativePath));
                        return false;
                    }

                    PlaylistLibrary playlistLibrary = new PlaylistLibrary();
                    if(!playlistNameLookup.TryGetValue(libraryID, out playlistLibrary))
                    {
                        Log.Error(string.Format("{0}::{1}  Local path not supplied for extracted libraryID. File type: \"{2} - {3}\"  Relative path: \"{4}\"  LibraryID: \"{5}\"",
                                                MethodBase.GetCurrentMethod().ReflectedType.Name,
                                                MethodBase.GetCurrentMethod().Name,
                                                (int)SyncFileTypes.LibraryPlaylist, SyncFileTypes.LibraryPlaylist.ToString(), remoteFile.RelativePath, libraryID));
                        return false;
                    }

                    // Path.Combine throws on invalid path characters, so a bad library path is
                    // rejected and logged first.
                    if (string.IsNullOrWhiteSpace(playlistLibrary.Path) || playlistLibrary.Path.IndexOfAny(Path.GetInvalidPathChars()) >= 0)
                    {
                        Log.Error(string.Format("{0}::{1}  Received an invalid local path. File type: \"{2} - {3}\"  Relative path: \"{4}\"  LibraryID: \"{5}\"  Supplied path: \"{6}\"",
                                                MethodBase.GetCurrentMethod().ReflectedType.Name,
                                                MethodBase.GetCurrentMethod().Name,
                                                (int)SyncFileTypes.LibraryPlaylist, SyncFileTypes.LibraryPlaylist.ToString(), remoteFile.RelativePath, libraryID, (playlistLibrary.Path ?? NULL_TAG)));
                        return false;
                    }

                    filePath = Path.Combine(playlistLibrary.Path, fileName);

                    // Confines the result to the library folder after full-path resolution, so a
                    // relative path containing ".." segments cannot place the file outside it.
                    if (!IsPathWithinFolder(playlistLibrary.Path, filePath))
                    {
                        Log.Error(string.Format("{0}::{1}  Relative path does not resolve to a location inside the library folder. File type: \"{2} - {3}\"  Relative path: \"{4}\"  LibraryID: \"{5}\"",
                                                MethodBase.GetCurrentMethod().ReflectedType.Name,
                                                MethodBase.GetCurrentMethod().Name,
                                                (int)SyncFileTypes.Presentation, SyncFileTypes.Presentation.ToString(), remoteFile.RelativePath, libraryID));
                        return false;
                    }
                    break;


                case (int)SyncFileTypes.LibraryPlaylist:
                    if (playlistNameLookup == null)
                    {
                        Log.Error(string.Format("{0}::{1}  Unable to generate local path for this cloud playlist without the local file name. File type: \"{2} - {3}\"  Relative path: \"{4}\"",
                                                MethodBase.GetCurrentMethod().ReflectedType.Name,
                                                MethodBase.GetCurrentMethod().Name,
                                                (int)SyncFileTypes.LibraryPlaylist, SyncFileTypes.LibraryPlaylist.ToString(), remoteFile.RelativePath));
                        return false;
                    }

                    int libPlaylistID = 0;
                    // For a library playlist the file name itself is the library ID. For example,
                    // "sub/12.ext" gives 12, and the local file is renamed after that library's
                    // name.
                    if (!Int32.TryParse(Path.GetFileNameWithoutExtension(fileName), out libPlaylistID))
                    {
                        Log.Error(string.Format("{0}::{1}  Expected playlist filename to be the LibraryID. File type: \"{2} - {3}\"  Relative path: \"{4}\"",
                                                MethodBase.GetCurrentMethod().ReflectedType.Name,
                                                MethodBase.GetCurrentMethod().Name,
                                                (int)SyncFileTypes.LibraryPlaylist, SyncFileTypes.LibraryPlaylist.ToString(), remoteFile.RelativePath));
                        return false;
                    }

                    PlaylistLibrary libPlayLibrary = new PlaylistLibrary();
                    if (!playlistNameLookup.TryGetValue(libPlaylistID, out libPlayLibrary))
                    {
                        Log.Error(string.Format("{0}::{1}  Local library name not supplied for extracted libraryID. File type: \"{2} - {3}\"  Relative path: \"{4}\"  LibraryID: \"{5}\"",
                                                MethodBase.GetCurrentMethod().ReflectedType.Name,
                                                MethodBase.GetCurrentMethod().Name,
                                                (int)SyncFileTypes.LibraryPlaylist, SyncFileTypes.LibraryPlaylist.ToString(), remoteFile.RelativePath, libPlaylistID));
                        return false;
                    }

                    // The library name becomes a file name, so it must hold no invalid file-name
                    // characters. That check also rules out separators, which could otherwise move
                    // the file into another folder.
                    if (string.IsNullOrWhiteSpace(libPlayLibrary.Name) || libPlayLibrary.Name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                    {
                        Log.Error(string.Format("{0}::{1}  Unable to generate local file path. Received an invalid filename to replace the LibraryID with. File type: \"{2} - {3}\"  Relative path: \"{4}\"  LibraryID: \"{5}\"  Supplied filename: \"{6}\"",
                                                MethodBase.GetCurrentMethod().ReflectedType.Name,
                                                MethodBase.GetCurrentMethod().Name,
                                                (int)SyncFileTypes.LibraryPlaylist, SyncFileTypes.LibraryPlaylist.ToString(), remoteFile.RelativePath, libPlaylistID, libPlayLibrary.Name ?? NULL_TAG));
                        return false;
                    }

                    // Only the directory part of the relative path is checked against Temp. The
                    // name part was already checked to be a plain file name.
                    if (!IsPathWithinFolder(CommonPaths.Temp, Path.Combine(CommonPaths.Temp, Path.GetDirectoryName(fileName))))
                    {
                        Log.Error(string.Format("{0}::{1}  Relative path does not resolve to a location inside the playlist folder. File type: \"{2} - {3}\"  Relative path: \"{4}\"  LibraryID: \"{5}\"",
                                                MethodBase.GetCurrentMethod().ReflectedType.Name,
                                                MethodBase.GetCurrentMethod().Name,
                                                (int)SyncFileTypes.LibraryPlaylist, SyncFileTypes.LibraryPlaylist.ToString(), remoteFile.RelativePath, libPlaylistID));
                        return false;
                    }

                    // Example: "sub/12.ext" with the library name "Songs" gives "sub\Songs.ext" on
                    // Windows. When fileName has no directory, GetDirectoryName returns an empty
                    // string and the result is the file name alone.
                    string localLibPlaylistfilename = Path.Combine(Path.GetDirectoryName(fileName), String.Format("{0}{1}", libPlayLibrary.Name, Path.GetExtension(fileName)));
                    
                    // Note: This is a bit icky to use the Temp dir. Should we create a new, temp library directory so we an enumerate all playlists when searching for references?
                    filePath = Path.Combine(CommonPaths.Temp, localLibPlaylistfilename);

                    break;


                case (int)SyncFileTypes.Unknown:
                    Log.Error(string.Format("{0}::{1}  Unable to generate local path for unknown file types. File type: \"{2} - {3}\"  Relative path: \"{4}\"",
                                            MethodBase.GetCurrentMethod().ReflectedType.Name,
                                            MethodBase.GetCurrentMethod().Name,
                                            (int)SyncFileTypes.Unknown, SyncFileTypes.Unknown.ToString(), remoteFile.RelativePath));
                    return false;


                default:
                    Log.Error(string.Format("{0}::{1}  Unable to generate local path because the file type is invalid. File type: \"{2}\"  Relative path: \"{3}\"",
                                             MethodBase.GetCurrentMethod().ReflectedType.Name,
                                             MethodBase.GetCurrentMethod().Name, remoteFile.Type.ToString(), remoteFile.RelativePath));
                    return false;

            }

            // Converts the separators to the local style, reversing the conversion in
            // GenerateRemoteFilePath.
            localFilePath = filePath.Replace(Path.AltDirectorySeparatorChar, Path.DirectorySeparatorChar);

            return true;
        }


        /// <summary>
        /// Both paths are resolved to full form and stripped of trailing separators, then compared
        /// ignoring case. The extra separator in the prefix test stops "C:\Lib2" from counting as
        /// inside "C:\Lib". Any resolution error returns false.
        /// </summary>
        private static bool IsPathWithinFolder(string folder, string path)
        {
            try
            {
                string fullFolder = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
                string fullPath = Path.GetFullPath(path).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
                return fullPath.Equals(fullFolder, StringComparison.OrdinalIgnoreCase) ||
                       fullPath.StartsWith(fullFolder + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception)
            {
                return false;
            }
        }


        /// <summary>
        /// Attempt to determine the file type of a local file.path.
        /// </summary>
        /// <param name="filename">The path of the local asset whose type is to be determined.</param>
        /// <param name="libraryPaths">A list of the library paths. (Needed to determine if this is a presentation file.)</param>
        /// <returns>The SyncedFileTypes file type of this asset.</returns>
        public static SyncFileTypes DetermineFileType(string filename, IEnumerable<string> libraryPaths)
        {
            // The checks run in order and the first match wins. A presentation needs both the
            // right extension and a location under one of the library paths. The comparisons are
            // ordinal and case-sensitive, and a null filename throws.
            if (filename.IsProPresentationFile() && libraryPaths != null && libraryPaths.Any(path => filename.StartsWith(path)))
            {
                return SyncFileTypes.Presentation;
            }
            if (filename.StartsWith(Path.Combine(CommonPaths.Base, CommonPaths.MediaPostfix)) && filename.IsMediaFile())
            {
                return SyncFileTypes.Media;
            }
            if (filename.StartsWith(CommonPaths.Playlists) && filename.IsProPlaylistFile())
            {
                return SyncFileTypes.LibraryPlaylist;
            }
            // Media and audio playlists are recognised by the exact names "Media" and "Audio", not
            // by their location.
            if (filename.Equals("Media"))
            {
                return SyncFileTypes.MediaPlaylist;
            }
            if (filename.Equals("Audio"))
            {
                return SyncFileTypes.AudioPlaylist;
            }
            if (filename.StartsWith(CommonPaths.Configuration))
            {
                return SyncFileTypes.Data;
            }
            if (filename.StartsWith(CommonPaths.Themes))
            {
                return SyncFileTypes.Template;
            }

            return SyncFileTypes.Unknown;
        }
    }


    /// <summary>
    /// Wraps remote file info from the Cloud (composed of CloudSync plus more).
    /// </summary>
    public class CloudSyncRemoteFileInfo : Sync.IRemoteFile
    {
        public int AccountID
        {
            get;
        }
        public int CollectionID
        {
            get;
        }
        public int ApplicationID
        {
            get;
        }
        public int? LibraryID
        {
            get;
        }
        public ICloudSyncFileMetaData RemoteFile
        {
            get;
        }

        public int ID
        {
            get => RemoteFile?.ID ?? -1;
        }

        public bool Deleted
        {
            get => RemoteFile?.Deleted ?? false;
        }

        public long DateModified
        {
            get => RemoteFile?.DateModified ?? -1;
        }

        public long Size
        {
            get => RemoteFile?.Size ?? -1;
        }

        public string RelativePath
        {
            get => RemoteFile?.RelativePath ?? String.Empty;
        }

        public string ResourcePathPrefix
        {
            get => RemoteFile?.ResourcePathPrefix ?? String.Empty;
        }

        public SyncFileTypes Type
        {
            get => (SyncFileTypes)(RemoteFile?.Type ?? (int)SyncFileTypes.Unknown);
        }

        public string FullPath
        {
            // The full path is the relative path itself; the prefix is not added to it.
            get => RelativePath;
        }

        /// <summary>
        /// Wraps the remote file metadata together with the location it is stored at.
        /// </summary>
        /// <param name="accountID">The Account ID this file is stored under.</param>
        /// <param name="collectionID">The collectionID this file is stored on.</param>
        /// <param name="applicationID">The applicationID this file is stored on or refers to.</param>
        /// <param name="libraryID">The libraryID this file is stored on. This only applies to presentations and libraryPlaylists.</param>
        /// <param name="remoteFile">The remote file metadata.</param>
        public CloudSyncRemoteFileInfo(int accountID, int collectionID, int applicationID, int? libraryID, ICloudSyncFileMetaData remoteFile)
        {
            this.AccountID = accountID;
            this.CollectionID = collectionID;
            this.ApplicationID = applicationID;
            this.LibraryID = libraryID;
            this.RemoteFile = remoteFile;
        }
    }


    /// <summary>
    /// The constructor turns null arguments into empty strings. A default-constructed value, such
    /// as the one TryGetValue returns on a miss, still has null Name and Path.
    /// </summary>
    public struct PlaylistLibrary
    {
        public string Name { get; }
        public string Path { get; }

        public PlaylistLibrary(string name, string path)
        {
            this.Name = name ?? string.Empty;
            this.Path = path ?? string.Empty;
        }
    }
}
