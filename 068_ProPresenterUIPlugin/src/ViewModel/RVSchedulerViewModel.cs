/*
 * Splits the library's playlist tree into two flat lists for a scheduling view: leaf playlists
 * that already have events and leaf playlists that have none. UpdatePlaylists fetches the library
 * document, builds fresh collections and fills them with the recursive AggregatePlaylists. It then
 * assigns them to EventPlaylists and AvailablePlaylists, whose setters raise PropertyChanged so
 * bindings pick up the new lists. ShowSelectPlaylist and ActivePlaylist hold dialog state that the
 * view reads and sets. The shared instance is reached through GetInstance.
 */
using ProPresenter.BO.Common; 
using System.ComponentModel;
using ProPresenter.BO.RenderingEngine.Entities; 
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Interface; 
using ProPresenter.UI.Common;
using ProPresenter.UI.Plugin;
using ProPresenter.UI.Plugin.Resources;
using ProPresenter.UI.SlideEditor;

namespace ProPresenter.UI.Plugin.ViewModel
{
    public class RVSchedulerViewModel : INotifyPropertyChanged
    {
        private static RVSchedulerViewModel _schedulerViewModel;

        private static object _syncLock = new object();

        /// <summary>
        /// Determines if the dialog is waiting for selecting playlist
        /// </summary>
        private bool _showSelectPlaylist;

        /// <summary>
        /// The playlist that is scheduling
        /// </summary>
        private RVPlaylist _activePlaylist;

        public bool ShowSelectPlaylist
        {
            get 
            {
                return _showSelectPlaylist;
            }
            set
            {
                    _showSelectPlaylist = value;
                // Raised on every assignment, even when the value has not changed.
                OnPropertyChanged("ShowSelectPlaylist"); 
           }
        }

        private RVObservableCollection<RVPlaylist> _eventPlaylists = new RVObservableCollection<RVPlaylist>();
        /// <summary>
        /// UpdatePlaylists replaces this collection as a whole rather than editing it, so views
        /// learn of new contents through PropertyChanged on this property.
        /// </summary>
        public RVObservableCollection<RVPlaylist> EventPlaylists
        {
            get
            {
                return _eventPlaylists;
            }
            set
            {
                _eventPlaylists = value;
                OnPropertyChanged("EventPlaylists");
            }
        }


        private RVObservableCollection<RVPlaylist> _availablePlaylists = new RVObservableCollection<RVPlaylist>();
        public RVObservableCollection<RVPlaylist> AvailablePlaylists
        {
            get
            {
                return _availablePlaylists;
            }
            set
            {
                _availablePlaylists = value;
                OnPropertyChanged("AvailablePlaylists");
            }
        }

        public RVPlaylist ActivePlaylist
        {
            get
            {
                return _activePlaylist;
            }
            set
            {
                _activePlaylist = value;
                OnPropertyChanged("ActivePlaylist");
            }
        }

        
       

        public RVSchedulerViewModel()
        {
            RVProPresenterVisualSettings visualSettings = RVProPresenterVisualSettings.GetInstance();
        }

        /// <summary>
        /// The double-checked lock builds the shared instance once. The constructor is public, so
        /// instances created directly are separate from it.
        /// </summary>
        public static RVSchedulerViewModel GetInstance()
        {
            if (_schedulerViewModel == null)
            {
                lock (_syncLock)
                {
                    if (_schedulerViewModel == null)
                        _schedulerViewModel = new RVSchedulerViewModel();
                }
            }
            return _schedulerViewModel;
        }

        private void UpdateVisualSettings()
        {
            RVProPresenterVisualSettings visualSettings = RVProPresenterVisualSettings.GetInstance();
           
        }

        /// <summary>
        /// Depth-first walk that adds only leaves, in tree order. Folders are searched through but
        /// never added themselves. A null collection at any level returns with no change, but both
        /// target collections must be non-null once a leaf is reached. Example: a root holding A (a
        /// leaf with 2 events) and folder F (holding leaf B with 0 events and leaf C with null
        /// Events) gives eventPlaylists [A] and availablePlaylists [B, C].
        /// </summary>
        public void AggregatePlaylists(RVObservableCollection<RVPlaylist> playlists, RVObservableCollection<RVPlaylist> availablePlaylists, RVObservableCollection<RVPlaylist> eventPlaylists)
        {
            if (playlists == null)
                return;
            
            foreach (RVPlaylist playlist in playlists)
            {
                if (playlist.IsLeaf)
                {
                    // A null Events list counts the same as an empty one, so such a playlist is
                    // treated as available.
                    if (playlist.Events != null && playlist.Events.Count > 0)
                        eventPlaylists.Add(playlist);
                    else
                        availablePlaylists.Add(playlist);
                }
                else
                {
                    AggregatePlaylists(playlist.PlayLists, availablePlaylists, eventPlaylists);
                }
            }
        }

        /// <summary>
        /// New collections are made on each call, so earlier lists are discarded rather than
        /// merged. If the library document is missing, both properties end up as empty collections.
        /// </summary>
        public void UpdatePlaylists()
        {
            RVPlaylistDocument playlistDoc = RVPlaylistDocument.GetPlaylistDocument(RVPlaylistDocumentType.Library);
            RVObservableCollection<RVPlaylist> availablePlaylists = new RVObservableCollection<RVPlaylist>();
            RVObservableCollection<RVPlaylist> eventPlaylists = new RVObservableCollection<RVPlaylist>();
            if (playlistDoc != null)
            {
                AggregatePlaylists(playlistDoc.Playlists, availablePlaylists, eventPlaylists);
                AvailablePlaylists = availablePlaylists;
                EventPlaylists = eventPlaylists;
            }
            AvailablePlaylists = availablePlaylists;
            EventPlaylists = eventPlaylists; 
        }
        

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            // The handler is copied first, so one removed after the null check cannot cause a null
            // invocation.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                PropertyChangedEventArgs e = new PropertyChangedEventArgs(propertyName);
                handler(this, e);
            }
        }

        #endregion
    }
}
