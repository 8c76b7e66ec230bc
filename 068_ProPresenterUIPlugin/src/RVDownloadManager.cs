using System.Collections.ObjectModel;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// The one list of media downloads (store packages): each file's saving path and state, which
    /// the playlists update while a package is unpacked into them.
    /// </summary>
    public class RVDownloadManager
    {
        private static readonly RVDownloadManager _instance = new RVDownloadManager();

        private readonly ObservableCollection<DownLoadFileInfo> _downloadFilesCollection = new ObservableCollection<DownLoadFileInfo>();

        private RVDownloadManager()
        {
        }

        public static RVDownloadManager GetDownloadManagerInstance()
        {
            return _instance;
        }

        public ObservableCollection<DownLoadFileInfo> DownloadFilesCollection
        {
            get { return _downloadFilesCollection; }
        }
    }
}
