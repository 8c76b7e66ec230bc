/*
 * Keeps a process-wide, lazily loaded map from media file name to RVMediaDescription. The map is
 * persisted in a data file beside an Images folder of thumbnail files named by description ID.
 * GetInstance deserializes the file once; LoadImages then reattaches bitmaps from the Images
 * folder and prunes entries whose image is missing or unreadable. Lookups and adds raise a
 * reference count, and deletes lower it, removing the entry at the last reference. Save empties
 * the Images folder, writes an image for each entry holding a real bitmap, then serializes the
 * map. The static constructor loads three frozen placeholders, which both this class and
 * RVThumbnail skip when saving.
 */
namespace ProPresenter.BO.Common {
    /// <summary>
    /// This is used to store thumbnail data
    /// </summary>    
    using System;
    using System.Linq;
    using System.IO;
    using System.Runtime.Serialization;
    using System.Windows;
    using System.Windows.Media.Imaging;
    using System.Collections.Generic;
    using ProPresenter.Common;
    using ProPresenter.DO.Serialization;

    [DataContractAttribute]
    [KnownType(typeof(RVMediaDescription))]
    class ThumbnailRepository
    {
        /// <summary>
        /// Set by Load. GetInstance checks it on both sides of taking _syncLock, so concurrent
        /// first callers run Load once.
        /// </summary>
        static ThumbnailRepository _instance = null;
        static object _syncLock = new object();

        /// <summary>
        /// This path is shared by Load, Save and the constructor, and each of them resets it to the
        /// GarroNexDataFolders thumbnail path.
        /// </summary>
        static string _thumbnailPath = string.Empty;
        
        //Default Thumbnails
        public static BitmapImage InvalidFile {get; private set;}

        public static BitmapImage AudioFile {get; private set;}

        public static BitmapImage FileNotFound {get; private set;}

        //This will be used to find and store Thumbnail Data for different Openers/Medias
        private Dictionary<string,RVMediaDescription> _mediaDataRepositary = new Dictionary<string, RVMediaDescription>();

        /// <summary>
        /// The only data member of this class, so the map is what the data file restores;
        /// LoadImages fills in the bitmaps afterwards.
        /// </summary>
        [DataMemberAttribute]
        internal Dictionary<string, RVMediaDescription> MediaDataRepositary
        {
            get
            {
                return _mediaDataRepositary;
            }
            set
            {
                _mediaDataRepositary = value;
            }
        }

        /// <summary>
        /// Each successful lookup counts as a new reference, raising RefernceCount by one; a
        /// matching DeleteDescription takes it back down.
        /// </summary>
        public RVMediaDescription GetStoredMediaDescription(string fileName)
        {
            RVMediaDescription mediaDesc = null;
            if (!string.IsNullOrEmpty(fileName) && _mediaDataRepositary.ContainsKey(fileName))
            {
                mediaDesc = _mediaDataRepositary[fileName];
                mediaDesc.RefernceCount = mediaDesc.RefernceCount + 1;
            }
            return mediaDesc;
        }

        /// <summary>
        /// Only the first description for a file name is stored, starting at one reference. A later
        /// one with the same name is ignored and its count left unchanged.
        /// </summary>
        public void AddNewDescription (RVMediaDescription newDesc)
        {
            if(!string.IsNullOrEmpty(newDesc.FileName) && !_mediaDataRepositary.ContainsKey(newDesc.FileName))
            {
                newDesc.RefernceCount = 1;
                _mediaDataRepositary.Add(newDesc.FileName, newDesc );
            }
        }

        /// <summary>
        /// Example: a description with count 2 stays in the map and drops to 1; one with count 1 is
        /// removed and its count becomes 0. The count is read from the object passed in, not from
        /// the stored entry.
        /// </summary>
        public void DeleteDescription (RVMediaDescription newDesc)
        {
            if (!string.IsNullOrEmpty(newDesc.FileName) && _mediaDataRepositary.ContainsKey(newDesc.FileName))
            {
                //Remove the entry
                if(newDesc.RefernceCount == 1)
                {
                    _mediaDataRepositary.Remove(newDesc.FileName);
                }
                newDesc.RefernceCount = newDesc.RefernceCount - 1; 
            }
        }

        public static ThumbnailRepository GetInstance()
        {
            if (_instance == null)
            {
                lock (_syncLock)
                {
                    if (_instance == null)
                        Load();
                }
            }

            return _instance;
        }

        /// <summary>
        /// Load the previously stored thumbnail data, or a new repository.
        /// </summary>
        public static void Load()
        {
            // Resets the shared path before building the file name, so a later Save writes to the
            // file read here.
            _thumbnailPath = GarroNexDataFolders.Instance.ThumbnailPath;
            string thumbnailDataFile = _thumbnailPath + "ThumbnailData.pro4pref";

            RVSerializer<ThumbnailRepository> serializer = new RVSerializer<ThumbnailRepository>();
            _instance = serializer.Load(thumbnailDataFile);

            // Only a deserialized repository runs LoadImages; a new one has no entries to attach
            // images to.
            if (_instance != null)
            {
                //load default images to populate the asbent ones.
                _instance.LoadImages();
            }
            else
            {
                _instance = new ThumbnailRepository();
            }
        }
        
        public void Save()
        {
            // Writes images before serializing the map, so both reflect the entries that remain
            // after LoadImages pruned the others.
            this.SaveImages();

            string thumbnailDataFile = _thumbnailPath + "ThumbnailData.pro4pref";
            RVSerializer<ThumbnailRepository> serializer = new RVSerializer<ThumbnailRepository>();
            serializer.Save(_instance, thumbnailDataFile);
        
        }

        /// <summary>
        /// Private, so outside code obtains the repository through GetInstance and Load; it also
        /// resets the shared path.
        /// </summary>
        private ThumbnailRepository()
        {
            _thumbnailPath = GarroNexDataFolders.Instance.ThumbnailPath;
        }

        /// <summary>
        /// Runs before the class is first used, so the placeholder properties are set before
        /// RVThumbnail.SaveData or SaveImages compares against them.
        /// </summary>
        static ThumbnailRepository()
        {
            LoadDefaultImages();
        }

        /// <summary>
        /// Loads images and load Called when app restarts/machine restarts. Just one time after the Serialization is finish.
        /// </summary>
        void LoadImages()
        {
            // Rebuilds the placeholder images before audio entries are given one.
            LoadDefaultImages();
            // Images folder under the thumbnail path. If it does not exist, no entry is touched
            // and descriptions keep their deserialized state.
            string thumbnailPath = _thumbnailPath + "\\Images";

            if (Directory.Exists(thumbnailPath))
            {
                //Create a copy of storedmedia list of file, as this will let us change if any to be removied
                var copyStoreMediaKey = new List<string>(MediaDataRepositary.Keys);
                //iteration of all stored media path
                foreach (string filePath in copyStoreMediaKey)
                {
                    // The loop walks a copy of the keys taken beforehand, so removing entries here
                    // does not break the enumeration.
                    RVMediaDescription storemediaDesc = MediaDataRepositary[filePath];

                    // Media file still present: a non-audio entry needs its ID.jpg image, while an
                    // audio entry gets the audio placeholder and no file is read.
                    if (File.Exists(filePath))
                    {
                        if (storemediaDesc.Type != RVMediaType.Audio )
                        {
                            //remove the not required files. Migth have left in the last save process
                            string photoPath = thumbnailPath + "\\" + storemediaDesc.ID.ToString() + ".jpg";
                            // An entry whose ID has no matching .jpg in Images is dropped, and the
                            // loop moves on.
                            if (!File.Exists(photoPath))
                            {
                                MediaDataRepositary.Remove(filePath);
                                continue;
                            }

                            using (FileStream fileStream = new FileStream(photoPath, FileMode.Open, FileAccess.Read))
                            {
                                try
                                {
                                    //Load the image from disk
                                    BitmapImage bitmapImage = new BitmapImage();
                                    bitmapImage.BeginInit();
                                    bitmapImage.StreamSource = fileStream;
                                    // OnLoad reads the whole image during EndInit, so the stream
                                    // can close when the using block ends; Freeze then lets the
                                    // bitmap be used from other threads.
                                    bitmapImage.CacheOption = BitmapCacheOption.OnLoad;
                                    bitmapImage.EndInit();
                                    bitmapImage.Freeze();
                                    storemediaDesc.Bitmap = bitmapImage;
                                }
                                catch (Exception)
                                {
                                    //failed to load the file, drop its record and keep the rest
                                    MediaDataRepositary.Remove(filePath);
                                }
                            }
                        }
                        else
                        {
                            //if audio, use default image
                            storemediaDesc.Bitmap = AudioFile;
                        }
                    }
                    else
                    {
                        // Media file gone: the entry survives only if its thumbnail image exists
                        // and loads, and it is then flagged IsDeleted.
                        string photoPath = thumbnailPath + "\\" + storemediaDesc.ID.ToString() + ".jpg";

                        //remove the not required files. Migth have left in the last save process
                        if (!File.Exists(photoPath))
                        {
                            MediaDataRepositary.Remove(filePath);
                            continue;
                        }

                        using (FileStream fileStream = new FileStream(photoPath, FileMode.Open, FileAccess.Read))
                        {
                            try
                            {
                                //Load the image from disk
                                BitmapImage bitmapImage = new BitmapImage();
                                bitmapImage.BeginInit();
                                bitmapImage.StreamSource = fileStream;
                                bitmapImage.CacheOption = BitmapCacheOption.OnLoad;
                                bitmapImage.EndInit();
                                bitmapImage.Freeze();
                                storemediaDesc.Bitmap = bitmapImage;
                            }
                            catch (Exception)
                            {
                                //failed to load the file, drop its record and keep the rest
                                MediaDataRepositary.Remove(filePath);
                            }
                        }
                        storemediaDesc.IsDeleted = true;
                    }
                }
            }

        }

        void SaveImages()
        {
            //Create parent directory
            string thumbnailPath = _thumbnailPath + "\\Images";

            try
            {
                // Every file in Images is deleted first, so after Save only entries with a current
                // bitmap have an image. Folder errors are swallowed and saving continues.
                if (Directory.Exists(thumbnailPath))
                {
                    //Clear all previous files
                    string[] files = Directory.GetFiles(thumbnailPath);
                    foreach (string file in files)
                    {
                        File.Delete(file);
                    }
                }
                else
                {
                    //Not Exists then create
                    Directory.CreateDirectory(thumbnailPath);
                }
            }
            catch (Exception)
            {
                //Clearing or creating the folder failed, go on with saving
            }

            //Save Images data
            foreach (string mediaKey in MediaDataRepositary.Keys)
            {
                // Each entry has its own try, so one failed write skips only that image.
                try
                {
                    RVMediaDescription mediaDesc = MediaDataRepositary[mediaKey];
                    if (mediaDesc.Bitmap != null)
                    {
                        // Placeholders leave no file. LoadImages later gives audio entries the
                        // placeholder again but drops non-audio entries that have no file.
                        if (mediaDesc.Bitmap.Equals(AudioFile) || mediaDesc.Bitmap.Equals(FileNotFound) || mediaDesc.Bitmap.Equals(InvalidFile))
                        {
                            continue;
                        }

                        if (mediaDesc.Bitmap != null)
                        {

                            // Written with PngBitmapEncoder under the ID plus .jpg name that
                            // LoadImages reads back.
                            string photoPath = thumbnailPath + "\\" + mediaDesc.ID.ToString() + ".jpg"; ;
                            using (FileStream outStream = new FileStream(photoPath, FileMode.Create))
                            {
                                PngBitmapEncoder encoder = new PngBitmapEncoder();
                                encoder.Frames.Add(BitmapFrame.Create(mediaDesc.Bitmap));
                                encoder.Save(outStream);
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    //do nothing
                }
            }
        }

        /// <summary>
        /// Builds the three placeholders from resources resolved by RVBOHelper.GetResourcePath and
        /// freezes each, so the shared instances can be compared and used across threads.
        /// </summary>
        static void LoadDefaultImages()
        {
            FileNotFound = new BitmapImage(RVBOHelper.GetResourcePath(typeof(RVMediaDescription), "Images/RVImage_Dot_1x1.png"));
            FileNotFound.Freeze();

            AudioFile = new BitmapImage(RVBOHelper.GetResourcePath(typeof(RVMediaDescription), "Images/RVIcon_Audio_Generic_512x512.png"));
            AudioFile.Freeze();

            InvalidFile = new BitmapImage(RVBOHelper.GetResourcePath(typeof(RVMediaDescription), "Images/RV_Icon_FileInvalid.png"));
            InvalidFile.Freeze();
        }
        
    }
}
