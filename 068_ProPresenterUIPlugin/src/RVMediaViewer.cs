using System;
using System.Collections.Generic;
using System.Windows.Controls;
using ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.UI.Common;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// The item list of a media bin (the bin's PART_RightView): the selected playlist's media, shown
    /// as thumbnails or as a detail list.
    /// </summary>
    public partial class RVMediaViewer : ListView
    {
        private RVPlaylist _playlist;
        private string _searchText = string.Empty;
        private RVObservableCollection<IRVPlaylistItem> _collectionView = new RVObservableCollection<IRVPlaylistItem>();

        /// <summary>Raised when the detail view's hidden columns change.</summary>
        public event EventHandler ColumnToHideValueChanged;

        /// <summary>Raised after media was added to the playlist shown.</summary>
        public event EventHandler ItemAdded;

        /// <summary>Raised after media was removed from the playlist shown.</summary>
        public event EventHandler ItemDeleted;

        /// <summary>Raised with the item about to become the active one.</summary>
        public event Action<object> ActiveItemChanging;

        /// <summary>Raised with the index of the detail column the user sorted by.</summary>
        public event Action<int> sortOrderChanged;

        /// <summary>The playlist shown (the first of <see cref="Playlists"/>).</summary>
        public RVPlaylist Playlist
        {
            get { return _playlist; }
            set { _playlist = value; }
        }

        /// <summary>The playlists selected in the bin's playlist tree.</summary>
        public List<RVPlaylist> Playlists { get; set; }

        /// <summary>The items listed: the playlist's items that match <see cref="SearchText"/>.</summary>
        public RVObservableCollection<IRVPlaylistItem> CollectionView
        {
            get { return _collectionView; }
            set
            {
                _collectionView = value ?? new RVObservableCollection<IRVPlaylistItem>();
                ItemsSource = _collectionView;
            }
        }

        /// <summary>The filter typed in the bin's search box; setting it lists the matching items again.</summary>
        public string SearchText
        {
            get { return _searchText; }
            set
            {
                _searchText = value ?? string.Empty;
                LoadPlaylist();
            }
        }

        /// <summary>Thumbnails or the detail list.</summary>
        public PreviewMode PreviewMode { get; set; }

        /// <summary>The key of the thumbnail worker pool this list's items are described in.</summary>
        public object DetectorPoolKey { get; private set; }

        public void SetDetectorPoolKey(object key)
        {
            DetectorPoolKey = key;
        }

        /// <summary>Lists the items of <see cref="Playlist"/> whose name holds <see cref="SearchText"/>.</summary>
        public void LoadPlaylist()
        {
            var items = new RVObservableCollection<IRVPlaylistItem>();
            if (_playlist != null && _playlist.PlaylistItems != null)
            {
                foreach (IRVPlaylistItem item in _playlist.PlaylistItems)
                {
                    if (_searchText.Length == 0 || (item.Name != null && item.Name.IndexOf(_searchText, StringComparison.InvariantCultureIgnoreCase) >= 0))
                        items.Add(item);
                }
            }
            CollectionView = items;
        }
    }
}
