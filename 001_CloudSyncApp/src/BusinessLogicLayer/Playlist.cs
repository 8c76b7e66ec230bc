/*
 * Represents one library's playlist file in the cloud sync and moves it between the local playlist
 * library folder and the cloud data area. GetLocalPlaylist creates an upload record from the local
 * file linked to a cloud library id. StartUpload and StartDownload find that same local file
 * through CloudSyncHelper.LocalLibraryLinkedToCloud and the version's playlist folder. The version
 * comes from the parent LibraryData chain and is 0 without one. Transfer failures are logged and
 * added to CloudSyncHelper.FilesFailedToSync.
 */
using CloudSyncApp.Enum;
using ProPresenter.Common;
using ProPresenter.BO.Common.Preferences;
using System;
using System.IO;
using System.Runtime.Serialization;

namespace CloudSyncApp.BusinessLogicLayer
{
    [DataContract]
    internal class Playlist
    {
        #region Fields

        /// <summary>
        /// Filled with the collection and application ids, so collection 42 and application 7 give
        /// /42/7/data.
        /// </summary>
        private const string RelativePathPrefixFormat = "/{0}/{1}/data";
        /// <summary>
        /// Filled with the library id plus the version's extension, so library 15 gives
        /// /Playlists/15 followed by the extension.
        /// </summary>
        private const string RelativePathFormat = "/Playlists/{0}";
        /// <summary>
        /// Created lazily by StartDownload; StartUpload fetches its own instance instead.
        /// </summary>
        private OAuthSyncCloud _oauthCloudSync;

        #endregion // Fields

        #region Properties

        [DataMember( Name = "id" )]
        internal int ID { get; set; }

        [DataMember(Name = "relativePath")]
        internal string RelativePath { get; set; }

        [DataMember(Name = "resourcePathPrefix")]
        internal string RelativePathPrefix { get; set; }

        [DataMember(Name = "size")]
        internal long Size { get; set; }

        /// <summary>
        /// Kept as a Unix-time string in the serialized form; DateModified converts it to and from
        /// local time.
        /// </summary>
        [DataMember(Name = "dateModified")]
        private string DateModifiedCloud { get; set; }

        internal DateTime DateModified {
            get { return JsonHelper.ConvertUnixStringToDateTime( DateModifiedCloud ).ToLocalTime(); }
            set { DateModifiedCloud = JsonHelper.ConvertDateToUnixString( value.ToUniversalTime() ); } }

        internal SyncOperations Operation { get; set; }

        /// <summary>
        /// Link set at run time by LibraryData.ValidatePlaylist and used for the version and the
        /// log text.
        /// </summary>
        internal LibraryData ParentLibraryData { get; set; }

        #endregion // Properties

        #region Methods

        internal int GetProVersion()
        {
            return ( ParentLibraryData == null ) ? 0 : ParentLibraryData.GetProVersion();
        }

        internal void StartDownload()
        {
            // Fetched once and reused on later downloads of this record.
            if (_oauthCloudSync == null)
            {
                _oauthCloudSync = OAuthSyncCloud.GetInstance();
            }

            LogManager.Logger.Info(string.Format("Playlist::StartDownload   Downloading playlist: {{ID[{0}], Operation[{1}], RelativePath[{2}], Size[{3}], ParentLibraryData.Name[{4}]}}", 
                                                    ID, Operation.ToString(), RelativePath, Size, ParentLibraryData.Name ));

            string filename;
            // Any exception while extracting or validating the name skips the download, and the
            // log says whether the path was missing or something else failed.
            try
            {
                filename = Path.GetFileName(this.RelativePath);
                if (!CloudSyncHelper.ValidateFilename(filename))
                {
                    LogManager.Logger.Error("Download Playlist skipped: \"" + this.RelativePath + "\" contains invalid characters in the filename.");
                    return;
                }
            }
            catch
            {
                if (string.IsNullOrEmpty(this.RelativePath))
                {
                    LogManager.Logger.Error("Download Playlist skipped: Received NULL relative path.");
                }
                else
                {
                    LogManager.Logger.Error("Download Playlist skipped: Failed during retrieving or validating file name for \"" + this.RelativePath + "\"");
                }
                return;
            }

            // Joins the data prefix with the relative path after its leading slash is removed.
            string CloudFilePath = Path.Combine(this.RelativePathPrefix, this.RelativePath.TrimStart(new char[] { '/' }));

            int libraryId = 0;
            // The file name without its extension is taken as the cloud library id, matching the
            // /Playlists/{id} naming, so /Playlists/15.ext gives 15. A name that is not numeric,
            // or a library with no local link, means nothing is downloaded and nothing is logged.
            if ( int.TryParse( Path.GetFileNameWithoutExtension( this.RelativePath ), out libraryId ) )
            {
                RVLibraryFolder playlistLibraryFolder = CloudSyncHelper.LocalLibraryLinkedToCloud( GetProVersion(), libraryId );
                if ( playlistLibraryFolder != null )
                { 
                    // The target is the linked folder's name plus the version's playlist
                    // extension, inside the version's playlist library path.
                    string filePath = Path.Combine(CloudSyncHelper.GetAppDataFolders(GetProVersion()).PlaylistLibraryPath, playlistLibraryFolder.Name + CloudSyncHelper.ReplaceFileExtensionForProVersion(GetProVersion(), ".pro6pl"));
                    // An existing playlist is not overwritten; the download goes to the same name
                    // with .temp appended.
                    if (File.Exists(filePath))
                        filePath = filePath + ".temp";

                    try
                    {
                        _oauthCloudSync.DownloadDataFile(CloudFilePath, filePath);
                        LogManager.Logger.Info("Download Completed: " + this.RelativePath.TrimStart(new char[] { '/' }));
                    }
                    catch (Exception ex)
                    {
                        LogManager.Logger.Error("Download Failed: " + this.RelativePath.TrimStart(new char[] { '/' }));
                        LogManager.Logger.Error(ex.Message, ex);
                        CloudSyncHelper.FilesFailedToSync.Add(this.RelativePath.TrimStart(new char[] { '/' }));
                    }
                }
            }
        }

        /// <summary>
        /// Uploads the playlist file of the local library linked to libraryID, and does nothing
        /// when no local library is linked.
        /// </summary>
        internal void StartUpload( int accountID, int collectionID, int applicationID, int libraryID )
        {
            RVLibraryFolder playlistLibraryFolder = CloudSyncHelper.LocalLibraryLinkedToCloud(GetProVersion(), libraryID);
            if ( playlistLibraryFolder != null )
            {
                LogManager.Logger.Info(string.Format("Playlist::StartUpload   Uploading playlist: {{ID[{0}], Operation[{1}], RelativePath[{2}], Size[{3}], ParentLibraryData.Name[{4}]}}", 
                                                        ID, Operation.ToString(), RelativePath, Size, ParentLibraryData.Name ));
                string FilePath = Path.Combine( CloudSyncHelper.GetAppDataFolders( GetProVersion() ).PlaylistLibraryPath, playlistLibraryFolder.Name + CloudSyncHelper.ReplaceFileExtensionForProVersion( GetProVersion(), ".pro6pl" ) );

                if ( !string.IsNullOrWhiteSpace( FilePath ) )
                {
                    // The type is always playlist, and DateModifiedCloud is the stored Unix
                    // string.
                    string UploadParamsString = CloudSyncHelper.GetUploadParamsString( accountID, collectionID, applicationID, libraryID, this.ID, this.RelativePathPrefix, this.RelativePath, (int)MediaFileType.RVMediaFileTypePlaylist, this.Size, this.DateModifiedCloud.ToString() );
                    OAuthSyncCloud oauthCloudSync = OAuthSyncCloud.GetInstance();
                    try
                    {
                        oauthCloudSync.UploadDocument( UploadParamsString, FilePath );
                    }
                    catch(Exception ex)
                    {
                        LogManager.Logger.Error("Uploading Failed: " + this.RelativePath.TrimStart(new char[] { '/' }));
                        LogManager.Logger.Error(ex.Message, ex);
                        CloudSyncHelper.FilesFailedToSync.Add(this.RelativePath.TrimStart(new char[] { '/' }));
                    }
                    LogManager.Logger.Info("Upload Completed: " + this.RelativePath.TrimStart(new char[] { '/' }));
                }
            }
        }

        /// <summary>
        /// Returns null when no local library is linked to libraryID or when its playlist file does
        /// not exist. Otherwise the cloud location is built from the ids, so library 15, collection
        /// 42 and application 7 give /Playlists/15 plus the extension under /42/7/data. Size and
        /// write time come from the local file.
        /// </summary>
        internal static Playlist GetLocalPlaylist( int proVersion, int collectionID, int applicationID, int libraryID )
        {
            Playlist playlist = null;

            RVLibraryFolder playlistLibraryFolder = CloudSyncHelper.LocalLibraryLinkedToCloud(proVersion, libraryID);
            if (  playlistLibraryFolder != null )
            {
                string extension = CloudSyncHelper.ReplaceFileExtensionForProVersion(proVersion, ".pro6pl");
                string filePath = Path.Combine( CloudSyncHelper.GetAppDataFolders( proVersion ).PlaylistLibraryPath, playlistLibraryFolder.Name + extension);
                if ( File.Exists( filePath ) )
                {
                    // ID stays 0, which keeps LibraryData.DownloadPlaylistDocument from queuing
                    // this playlist.
                    playlist = new Playlist();
                    playlist.RelativePath = string.Format(RelativePathFormat, libraryID + extension);
                    playlist.RelativePathPrefix = string.Format(RelativePathPrefixFormat, collectionID, applicationID);
                    FileInfo fileInfo = new FileInfo( filePath );
                    playlist.Size = fileInfo.Length;
                    playlist.DateModified = fileInfo.LastWriteTime;
                    playlist.Operation = SyncOperations.Upload;
                }
            }

            return playlist;
        }

        #endregion // Methods
    }
}
