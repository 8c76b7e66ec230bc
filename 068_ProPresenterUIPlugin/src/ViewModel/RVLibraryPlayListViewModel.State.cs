using System.Collections.Generic;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Interface;

namespace ProPresenter.UI.Plugin.ViewModel
{
    /// <summary>
    /// What the library and playlist pane has selected and shows: the playlist, its selected items
    /// and the presentation item last shown, and the playlist's update/conflict marks (planning
    /// service playlists).
    /// </summary>
    public partial class RVLibraryPlayListViewModel
    {
        private readonly List<IRVPlaylistItem> _selectedPlaylistItems = new List<IRVPlaylistItem>();
        private RVPlaylist _selectedPlaylist;
        private RVPresentationPlaylistItem _activePlaylistItem;
        private bool _hasConflict;
        private bool _hasUpdates;
        private bool _noSelection;

        public RVPlaylist SelectedPlaylist
        {
            get { return _selectedPlaylist; }
            set { _selectedPlaylist = value; OnPropertyChanged("SelectedPlaylist"); }
        }

        public List<IRVPlaylistItem> SelectedPlaylistItems
        {
            get { return _selectedPlaylistItems; }
        }

        public RVPresentationPlaylistItem ActivePlaylistItem
        {
            get { return _activePlaylistItem; }
            set { _activePlaylistItem = value; OnPropertyChanged("ActivePlaylistItem"); }
        }

        public bool HasConflict
        {
            get { return _hasConflict; }
            set { _hasConflict = value; OnPropertyChanged("HasConflict"); }
        }

        public bool HasUpdates
        {
            get { return _hasUpdates; }
            set { _hasUpdates = value; OnPropertyChanged("HasUpdates"); }
        }

        public bool NoSelection
        {
            get { return _noSelection; }
            set { _noSelection = value; OnPropertyChanged("NoSelection"); }
        }

        /// <summary>True while the library playlist (not a media or audio bin) has the keyboard focus.</summary>
        public bool LibraryPlaylistInFocus { get; set; }

        public int LastSelectedIndex { get; set; }

        /// <summary>False stops scrolling the item list from selecting the item scrolled to.</summary>
        public bool SelectOnScroll { get; set; }
    }
}
