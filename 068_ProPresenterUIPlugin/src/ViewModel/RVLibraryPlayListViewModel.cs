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

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
