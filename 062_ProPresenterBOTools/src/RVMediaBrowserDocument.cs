/*
 * Keeps the media browser's lists of movie, audio and photo folder nodes and persists them to the
 * media browser path. GetMediaBrowserDocument loads the saved document, or, when loading yields
 * null, builds a new one with one default node per list. A change to any of the three collections
 * saves the whole document at once through the shared static serializer, so the handlers are
 * attached on both the loaded and the newly built path.
 */
using ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.Common;
using ProPresenter.DO.Serialization;
using System.Collections.Specialized;

namespace ProPresenter.BO.Tools
{
    using System;
    using System.IO;
    using System.Runtime.Serialization;

    [DataContract(Name = "RVMediaBrowserDocument")]
    public class RVMediaBrowserDocument
    {
        [DataMember]
        private string Path { get; set; }

        [DataMember]
        public RVObservableCollection<RVMediaBrowserNode> MoviesNodes { get; set; }

        [DataMember]
        public RVObservableCollection<RVMediaBrowserNode> AudioNodes { get; set; }

        [DataMember]
        public RVObservableCollection<RVMediaBrowserNode> PhotoNodes { get; set; }

        private static RVSerializer<RVMediaBrowserDocument> _RVSerializer = new RVSerializer<RVMediaBrowserDocument>();

        public static RVMediaBrowserDocument GetMediaBrowserDocument()
        {
            string fileDirectory = GarroNexDataFolders.Instance.MediaBrowserPath;

            RVMediaBrowserDocument doc = Load(fileDirectory);
            // Path is a data member, so a loaded file carries its stored value; it is replaced
            // with the current folder so later saves go where the document was loaded from.
            doc.Path = fileDirectory;

            return doc;
        }

        #region Event Handlers

        private void PhotoNodes_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            Save();
        }

        private void AudioNodes_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            Save();
        }

        private void MoviesNodes_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            Save();
        }

        #endregion Event Handlers

        #region Constructors

        /// <summary>
        /// Private, so instances come only from Load, either deserialized or built here.
        /// </summary>
        private RVMediaBrowserDocument()
        {
            Initialize();
        }

        #endregion Constructors

        private void Initialize()
        {
            MoviesNodes = new RVObservableCollection<RVMediaBrowserNode>();
            AudioNodes = new RVObservableCollection<RVMediaBrowserNode>();
            PhotoNodes = new RVObservableCollection<RVMediaBrowserNode>();

            // Handlers are attached and Path is set before InitializeDefault, so each default node
            // added there triggers Save, and a new document is written to disk during
            // construction.
            MoviesNodes.CollectionChanged += MoviesNodes_CollectionChanged;
            AudioNodes.CollectionChanged += AudioNodes_CollectionChanged;
            PhotoNodes.CollectionChanged += PhotoNodes_CollectionChanged;

            Path = GarroNexDataFolders.Instance.MediaBrowserPath;

            InitializeDefault();
        }

        private void InitializeDefault()
        {
            // A list is seeded only when it is empty. A loaded document skips InitializeDefault,
            // so an empty saved list stays empty.
            if ((MoviesNodes.Count == 0))
            {
                // Look for MyVideos folder.
                const int CSIDL_MYVIDEO = 14;
                string myVideosFolder = RVKnownFolders.GetKnownFolderPath(CSIDL_MYVIDEO);

                RVMediaBrowserNode moviesNode = new RVMediaBrowserNode(RVMediaBrowserMediaType.Videos, myVideosFolder);
                moviesNode.IsDefaultNode = true;
                MoviesNodes.Add(moviesNode);
            }

            if ((AudioNodes.Count == 0))
            {
                RVMediaBrowserNode audiosNode = new RVMediaBrowserNode(RVMediaBrowserMediaType.Audios, Environment.GetFolderPath(Environment.SpecialFolder.MyMusic));
                audiosNode.IsDefaultNode = true;
                AudioNodes.Add(audiosNode);
            }

            if ((PhotoNodes.Count == 0))
            {
                RVMediaBrowserNode photosNode = new RVMediaBrowserNode(RVMediaBrowserMediaType.Photos, Environment.GetFolderPath(Environment.SpecialFolder.MyPictures));
                photosNode.IsDefaultNode = true;
                PhotoNodes.Add(photosNode);
            }
        }

        /// <summary>
        /// Writes the whole document. Every collection handler calls it, and callers can also call
        /// it for changes that raise no collection event.
        /// </summary>
        public void Save()
        {
            _RVSerializer.Save(this, Path);
        }

        private static RVMediaBrowserDocument Load(string documentPath)
        {
            RVMediaBrowserDocument result = _RVSerializer.Load(documentPath);

            // A loaded document gets its handlers here, a new one in Initialize, so neither path
            // subscribes twice.
            if (result != null)
            {
                result.MoviesNodes.CollectionChanged += result.MoviesNodes_CollectionChanged;
                result.AudioNodes.CollectionChanged += result.AudioNodes_CollectionChanged;
                result.PhotoNodes.CollectionChanged += result.PhotoNodes_CollectionChanged;
            }
            else
            {
                result = new RVMediaBrowserDocument();
            }

            return result;
        }
    }
}
