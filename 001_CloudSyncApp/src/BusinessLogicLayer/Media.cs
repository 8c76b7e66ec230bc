/*
 * Describes one media file in the cloud sync and moves it between the local media folder and the
 * cloud. GetNewMedia builds an upload record from a local file by mapping its folder name to a
 * relative path and type, and StartUpload then sends it. Records flagged for download go through
 * StartDownload, which validates the filename and checks that the target stays inside the media
 * folder before fetching. Both transfers use the shared OAuthSyncCloud instance and add failures
 * to CloudSyncHelper.FilesFailedToSync instead of throwing.
 */
using CloudSyncApp.Enum;
using ProPresenter.Common;
using System;
using System.IO;
using System.Runtime.Serialization;

namespace CloudSyncApp.BusinessLogicLayer
{
    [DataContract]
    internal class Media
    {
        #region Fields

        /// <summary>
        /// These folder names are matched as substrings of the full local path in GetNewMedia.
        /// </summary>
        private const string AUDIO = "Audio";
        private const string IMAGE = "Images";
        private const string VIDEO = "Video";
        private const string IMPORTED_IMAGES = "ImportedImages";
        private const string PDF = "PDF";
        /// <summary>
        /// Filled with the collection id, so collection 42 yields /42/media.
        /// </summary>
        private const string RELATIVE_PATH_PREFIX_FORMAT = "/{0}/media";

        #endregion //Fields

        #region Properties

        [DataMember( Name = "id" )]
        internal int ID { get; set; }

        [DataMember(Name = "relativePath")]
        internal string RelativePath { get; set; }

        [DataMember(Name = "resourcePathPrefix")]
        internal string RelativePathPrefix { get; set; }

        /// <summary>
        /// The serialized form is a Unix-time string. DateModified is the typed view, stored as UTC
        /// and read back as local time.
        /// </summary>
        [DataMember(Name = "dateModified")]
        private string DateModifiedCloud { get; set; }

        internal DateTime DateModified { 
            get { return JsonHelper.ConvertUnixStringToDateTime( DateModifiedCloud ).ToLocalTime(); }
            set { DateModifiedCloud = JsonHelper.ConvertDateToUnixString( value.ToUniversalTime() ); } }

        [DataMember(Name = "type")]
        internal int Type { get; set; }

        [DataMember(Name = "deleted")]
        internal bool IsDeleted { get; set; }

        [DataMember(Name = "size")]
        internal long Size { get; set; }

        [DataMember(Name = "bucketRoot")]
        internal string BucketRoot { get; set; }

        /// <summary>
        /// Not serialized. VideoImageCollection filters on it to choose between download, upload
        /// and mark-delete.
        /// </summary>
        internal SyncOperations Operation { get; set; }

        #endregion //Properties
        
        #region Internal Methods

        /// <summary>
        /// Returns null when the file does not exist. The folder checks run in order and the first
        /// match wins, so ImportedImages is tested before Images, which it contains as a substring.
        /// For example, ...\Audio\song.mp3 becomes /Audio/song.mp3.
        /// </summary>
        internal static Media GetNewMedia( string path, int collectionID )
        {
            Media media = null;

            if ( File.Exists( path ) )
            {
                media = new Media();

                if ( path.Contains( VIDEO ) )
                {
                    media.RelativePath = "/Video/";
                    media.Type = (int)MediaFileType.RVMediaFileTypeImage;
                }
                else if ( path.Contains( AUDIO ) )
                {
                    media.RelativePath = "/Audio/";
                    media.Type = (int)MediaFileType.RVMediaFileTypeAudio;
                }
                else if( path.Contains( IMPORTED_IMAGES ) )
                {
                    media.RelativePath = "/ImportedImages/";
                    media.Type = (int)MediaFileType.RVMediaFileTypeImage;
                }
                else if ( path.Contains( IMAGE ) )
                {
                    media.RelativePath = "/Images/";
                    media.Type = (int)MediaFileType.RVMediaFileTypeImage;
                }
                else if ( path.Contains( PDF ) )
                {
                    media.RelativePath = "/PDF/";
                    media.Type = (int)MediaFileType.RVMediaFileTypeImage;
                }

                // ImportedImages keeps every subfolder after the backslash-delimited folder
                // segment, so ...\ImportedImages\a\b.jpg becomes /ImportedImages/a/b.jpg; the
                // other folders keep only the file name.
                if ( media.RelativePath.Contains( "/ImportedImages/" ) )
                    media.RelativePath = media.RelativePath + path.Substring( path.IndexOf( "\\ImportedImages\\" ) + "\\ImportedImages\\".Length ).Replace( "\\", "/" );
                else
                    media.RelativePath = (media.RelativePath + Path.GetFileName( path )).Replace("\\", "/");
                media.RelativePathPrefix = string.Format( RELATIVE_PATH_PREFIX_FORMAT, collectionID );

                FileInfo fileInfo = new FileInfo( path );
                media.Size = fileInfo.Length;
                // The setter stores the local write time as a UTC Unix string, which StartUpload
                // sends.
                media.DateModified = fileInfo.LastWriteTime;
                media.Operation = SyncOperations.Upload;
            }
            return media;
        }

        /// <summary>
        /// Does nothing when directoryLocation is blank.
        /// </summary>
        internal void StartDownload(string directoryLocation)
        {
            if (!string.IsNullOrWhiteSpace(directoryLocation))
            {
                string filename;
                // A filename that fails validation, or that throws while being extracted, is
                // skipped with a log entry.
                try
                {
                    filename = Path.GetFileName(this.RelativePath);
                    if (!CloudSyncHelper.ValidateFilename(filename))
                    {
                        LogManager.Logger.Error("Download Media file skipped: \"" + this.RelativePath + "\" contains invalid characters in the filename.");
                        return;
                    }
                }
                catch
                {
                    LogManager.Logger.Error("Download Media file skipped: \"" + this.RelativePath + "\" contains invalid characters in the filename.");
                    return;
                }

                OAuthSyncCloud oauthCloudSync = OAuthSyncCloud.GetInstance();
                // The cloud path uses forward slashes and the local path backslashes: prefix
                // /42/media with /Video/clip.mp4 gives /42/media/Video/clip.mp4 in the cloud and
                // directory\Video\clip.mp4 locally.
                string CloudFilePath = Path.Combine(this.RelativePathPrefix, this.RelativePath.TrimStart(new char[] { '/' })).Replace('\\','/');
                string LocalFilePath = Path.Combine(directoryLocation, this.RelativePath.TrimStart(new char[] { '/' })).Replace('/','\\');

                // A relative path containing .. segments could resolve above the media folder, so
                // such items are skipped.
                if (!IsInsideFolder(directoryLocation, LocalFilePath))
                {
                    LogManager.Logger.Error("Download Media file skipped: \"" + this.RelativePath + "\" resolves outside the media folder.");
                    return;
                }

                LogManager.Logger.Info("Downloading Media file: " + this.RelativePath.TrimStart(new char[] { '/' }));
                try
                {
                    // The size from the record is passed along with both paths.
                    oauthCloudSync.DownloadMediaFile( CloudFilePath, LocalFilePath, this.Size );
                    LogManager.Logger.Info("Download Media file completed: " + this.RelativePath.TrimStart(new char[] { '/' }));
                }
                catch (Exception ex)
                {
                    LogManager.Logger.Error("Download Media file failed: " + this.RelativePath.TrimStart(new char[] { '/' }));
                    LogManager.Logger.Error(ex.Message, ex);
                    // The failure is logged and recorded, so the exception does not leave this
                    // method.
                    CloudSyncHelper.FilesFailedToSync.Add(this.RelativePath.TrimStart(new char[] { '/' }));
                }
            }
        }

        /// <summary>
        /// Sends the record's fields, including the Unix date string, as upload parameters, with
        /// application and library passed as null. The local file is found by joining location with
        /// the relative path in backslash form.
        /// </summary>
        internal void StartUpload( int accountID, int collectionID, string location )
        {
            string UploadParamsString = CloudSyncHelper.GetUploadParamsString( accountID, collectionID, null, null, this.ID, this.RelativePathPrefix, this.RelativePath, this.Type, this.Size, this.DateModifiedCloud );
            LogManager.Logger.Info( "Uploading Media file: " + this.RelativePath.TrimStart( new char[] { '/' } ) );
            OAuthSyncCloud oauthCloudSync = OAuthSyncCloud.GetInstance();
            try
            {
                oauthCloudSync.UploadDocument( UploadParamsString, Path.Combine(location, this.RelativePath.TrimStart(new char[] { '/' }).Replace('/','\\')) );
            }
            catch (Exception ex)
            {
                LogManager.Logger.Error("Upload Media file failed: " + this.RelativePath.TrimStart(new char[] { '/' }));
                LogManager.Logger.Error(ex.Message, ex);
                CloudSyncHelper.FilesFailedToSync.Add(this.RelativePath.TrimStart(new char[] { '/' }));
            }
            LogManager.Logger.Info( "Upload Media file completed: " + this.RelativePath.TrimStart( new char[] { '/' } ) );
        }

        /// <summary>
        /// Compares fully resolved paths without regard to case. The added trailing separator stops
        /// a sibling such as C:\MediaOld from matching the root C:\Media, and any resolution error
        /// counts as outside.
        /// </summary>
        private static bool IsInsideFolder( string folder, string path )
        {
            try
            {
                string root = Path.GetFullPath( folder );
                if ( !root.EndsWith( Path.DirectorySeparatorChar.ToString() ) )
                    root += Path.DirectorySeparatorChar;
                return Path.GetFullPath( path ).StartsWith( root, StringComparison.OrdinalIgnoreCase );
            }
            catch
            {
                return false;
            }
        }

        #endregion //Internal Methods
    }
}
