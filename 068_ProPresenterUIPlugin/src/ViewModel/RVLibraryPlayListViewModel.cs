using System;
using System.ComponentModel;

namespace ProPresenter.UI.Plugin.ViewModel
{
    /// <summary>
    /// The view model of the library and playlist pane (one for the window).
    /// </summary>
    public partial class RVLibraryPlayListViewModel : INotifyPropertyChanged
    {
        /// <summary>Selects a playlist item; handled by the playlist pane.</summary>
        public static readonly System.Windows.Input.RoutedCommand SelectPlaylistItemCommand = new System.Windows.Input.RoutedCommand();

        private static RVLibraryPlayListViewModel _instance;
        private static readonly Object _syncLock = new Object();

        private RVLibraryPlayListViewModel()
        {
        }

        public static RVLibraryPlayListViewModel GetInstance()
        {
            if (_instance == null)
            {
                lock (_syncLock)
                {
                    if (_instance == null)
                        _instance = new RVLibraryPlayListViewModel();
                }
            }
            return _instance;
        }

        private string _pcoFileDownloadingUploadStatus = string.Empty;

        /// <summary>What the plan service transfer is doing (shown under the playlist); empty when idle.</summary>
        public string PCOFileDownloadingUploadStatus
        {
            get { return _pcoFileDownloadingUploadStatus; }
            set { _pcoFileDownloadingUploadStatus = value; OnPropertyChanged("PCOFileDownloadingUploadStatus"); }
        }

        /// <summary>
        /// Puts a copy of the selected playlist (with its items and sub-playlists) beside it, named
        /// "&lt;name&gt; copy".
        /// </summary>
        public void DuplicatePlaylist()
        {
            ProPresenter.BO.RenderingEngine.Entities.RVPlaylist playlist = SelectedPlaylist;
            if (playlist == null || playlist.ParentPlaylist == null)
                return;
            ProPresenter.BO.RenderingEngine.Entities.RVPlaylist copy = playlist.Clone();
            copy.Name = playlist.Name + " copy";
            playlist.ParentPlaylist.AddPlaylist(copy);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
