using System;
using System.IO;
using System.Windows.Media.Imaging;
using System.Drawing.Imaging;
using System.Security.Permissions;
using ProPresenter.Common;

namespace ProPresenter.BO.Common.Thumbnails
{
    /// <summary>
    /// Class for managing preview and thumbnail image resources
    /// The class is static so that it can be accessible after the project has been loaded
    /// </summary>
    internal static class RVThumbnailManagement
    {
        /// <summary>
        /// Represents the default thumbnail time.
        /// </summary>
        public static readonly double DefaultThumbnailTime = 3.0;

        /// <summary>
        /// Represents the path where all the image thumbnail resources will be stored
        /// </summary>
        private static string _thumbnailPath = GarroNexDataFolders.Instance.ThumbnailPath;

        #region Constructor

        /// <summary>
        /// Initializes RVThumbnailManagement
        /// </summary>
        static RVThumbnailManagement()
        {
            LoadDefaultImages();
        }

        /// <summary>
        /// Loads default images 
        /// </summary>
        private static void LoadDefaultImages()
        {
            // load the file not found image.
            FileNotFound = new BitmapImage(RVBOHelper.GetResourcePath(typeof(RVMediaDescription), "Images/RVImage_Dot_1x1.png"));
            // Frozen so the shared images can be read from any thread.
            FileNotFound.Freeze();

            AudioFile = new BitmapImage(RVBOHelper.GetResourcePath(typeof(RVMediaDescription), "Images/RV_Pro6NewAudio_Generic_512x512.png"));
            AudioFile.Freeze();

            InvalidFile = new BitmapImage(RVBOHelper.GetResourcePath(typeof(RVMediaDescription), "Images/RV_Icon_FileInvalid.png"));
            InvalidFile.Freeze();
        }

        #endregion

        #region Default Images

        /// <summary>
        /// Represents the Image to be displayed when the file is invalid
        /// </summary>
        public static BitmapImage InvalidFile
        {
            get;
            private set;
        }

        /// <summary>
        /// Represents the Image to be displayed for all audio files.
        /// </summary>
        public static BitmapImage AudioFile
        {
            get;
            private set;
        }

        /// <summary>
        /// Represents the Image to be displayed when the file is not found.
        /// </summary>
        public static BitmapImage FileNotFound
        {
            get;
            private set;
        }

        #endregion

        #region Save Thumbnail Data Methods

        /// <summary>
        /// Loads image from file and returns it.
        /// </summary>
        /// <param name="imageFolder">Folder containing image.</param>
        /// <param name="filename">Image name.</param>
        /// <returns></returns>
        private static BitmapImage LoadImage( string imageFolder, string filename )
        {
            BitmapImage imageSource = null;

            string path = System.IO.Path.Combine( _thumbnailPath, imageFolder );
            if( Directory.Exists( path ) )
            {
                string imagepath = System.IO.Path.Combine( path, filename );
                if( File.Exists( imagepath ) )
                {
                    using( FileStream fileStream = new FileStream( imagepath, FileMode.Open, FileAccess.Read ) )
                    {
                        try
                        {
                            BitmapImage imgSrc = new BitmapImage();
                            imgSrc.BeginInit();
                            imgSrc.StreamSource = fileStream;
                            // OnLoad reads the whole image during EndInit, so the stream can be
                            // closed when the using block ends without losing the pixels.
                            imgSrc.CacheOption = BitmapCacheOption.OnLoad;
                            imgSrc.EndInit();
                            // Freezing lets the image be passed to other threads. It is done
                            // inside the try, so a failure leaves the result null.
                            imgSrc.Freeze();
                            imageSource = imgSrc;
                        }
                        catch( Exception )
                        {
                        }
                    }
                }
            }

            return imageSource;
        }
        /// <summary>
        /// Gets thumbnail from file storage.
        /// </summary>
        /// <param name="mediaDesc">Media description to get thumbnail for.</param>
        /// <returns>Thumbnail (stored or default)</returns>
        public static BitmapImage GetStoredThumbnail( RVMediaDescription mediaDesc )
        {
            // Make sure the media file exist.
            try
            {
                if( !File.Exists( mediaDesc.FileName ) ) return null;
            }
            catch
            {
                return null;
            }

            // Default images depend on type of media
            if( mediaDesc.Type == RVMediaType.Audio ) return AudioFile;

            // Otherwise, try and load 
            return LoadImage( "Images", mediaDesc.CueID.ToString() + ".jpg" );
        }

        /// <summary>
        /// Deletes thumbnail from file system.
        /// </summary>
        /// <param name="mediaDesc"></param>
        public static void RemoveThumbnail( RVMediaDescription mediaDesc )
        {
            // Every failure is swallowed, so a thumbnail that cannot be deleted is silently left
            // on disk.
            try
            {
                if( Directory.Exists( _thumbnailPath ) )
                {
                    string path = Path.Combine( _thumbnailPath, "Images\\" + RVMediaDescriptionBank.GetImageSaveName( mediaDesc ) + ".jpg" );

                    if( File.Exists( path ) )
                    {
                        File.Delete( path );
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Save a bitmap source imagew to the file system.
        /// This is used to store thumbnails on disc.
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="cachedBitmapSource"></param>
        [StrongNameIdentityPermission( SecurityAction.Demand )]
        public static void SaveData( string filePath, BitmapSource cachedBitmapSource )
        {
            if( cachedBitmapSource != null )
            {
                // Checking if the image is generic.
                // Generic images don't get stored - reason: stateless
                if( cachedBitmapSource.Equals( AudioFile ) ||
                   cachedBitmapSource.Equals( FileNotFound ) ||
                   cachedBitmapSource.Equals( InvalidFile ) )
                {
                    return;
                }

                try
                {
                    // FileMode.Create overwrites any existing file. The content is PNG whatever
                    // extension the path has.
                    using( FileStream fileStream = new FileStream( filePath, FileMode.Create ) )
                    {
                        // Save Image
                        PngBitmapEncoder pngBitmapEncode = new PngBitmapEncoder();
                        pngBitmapEncode.Frames.Add( BitmapFrame.Create( cachedBitmapSource ) );
                        pngBitmapEncode.Save( fileStream );
                    }
                }
                catch
                {
                    // Error happened while writing the file.
                }
            }
        }

        /// <summary>
        /// Stores bitmap to the file system.
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="bitmap"></param>
        [StrongNameIdentityPermission( SecurityAction.Demand )]
        public static void SaveData( string filePath, System.Drawing.Bitmap bitmap )
        {
            if( bitmap != null )
            {
                try
                {
                    // Writes PNG whatever extension filePath has. Write errors are swallowed.
                    bitmap.Save( filePath, ImageFormat.Png );
                }
                catch
                {
                    // Error happened while writing the file.
                }
            }
        }

        #endregion
    }
}
