using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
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

        /// <summary>The thumbnail size slider of the bin (its value is kept in the visual settings).</summary>
        public Slider ZoomControl { get; } = new Slider { Minimum = 0, Maximum = 100, Value = 50 };

        /// <summary>The detail column the list is sorted by (-1: none) and its direction.</summary>
        public int SortColumnIndex { get; private set; } = -1;

        public ListSortDirection SortDirection { get; private set; }

        /// <summary>Selects the item at the index of the list; with roll it becomes the active item.</summary>
        public RVMediaPlaylistItem SelectPlaylistItem(int index, bool roll)
        {
            if (index < 0 || index >= _collectionView.Count)
                return null;
            RVMediaPlaylistItem item = _collectionView[index] as RVMediaPlaylistItem;
            SelectedItem = item;
            MoveScroll(item);
            if (roll && item != null && ActiveItemChanging != null)
                ActiveItemChanging(item);
            return item;
        }

        public void MoveScroll(object item)
        {
            if (item != null)
                ScrollIntoView(item);
        }

        /// <summary>Imports the files on the clipboard into the playlist shown.</summary>
        public void PasteClipboardData()
        {
            if (_playlist != null && Clipboard.ContainsFileDropList())
            {
                List<string> files = new List<string>();
                foreach (string file in Clipboard.GetFileDropList())
                    files.Add(file);
                ImportMediaCollection(files, _playlist);
            }
        }

        public void AddItemFromFile()
        {
            if (_playlist == null)
                return;
            RVOpenFileDialog dialog = new RVOpenFileDialog();
            dialog.Multiselect = true;
            dialog.FilterType = RVFilterType.Media;
            dialog.FilterIndex = 1;
            dialog.RestoreDirectory = true;
            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                ImportMediaCollection(new List<string>(dialog.FileNames), _playlist);
        }

        public void AddItemFromFolder()
        {
            if (_playlist == null)
                return;
            System.Windows.Forms.FolderBrowserDialog folderBrowser = new System.Windows.Forms.FolderBrowserDialog();
            folderBrowser.ShowNewFolderButton = false;
            if (folderBrowser.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                ImportMediaCollection(RVHelper.GetMatchedFiles(folderBrowser.SelectedPath, RVFilterString.PictureFileExtensions + ";" + RVFilterString.VideoFileExtensions), _playlist);
        }

        /// <summary>Media bought in the store go in like any other files.</summary>
        public void ImportPurchaseMediaCollection(List<string> fileNames, RVPlaylist targetPlaylist)
        {
            ImportMediaCollection(fileNames, targetPlaylist);
        }

        /// <summary>Imports into the playlist given, else the one shown.</summary>
        public void ImportMediaCollection(List<string> fileNames, RVPlaylist targetPlaylist)
        {
            RVPlaylist target = targetPlaylist ?? _playlist;
            if (target != null && fileNames != null)
                ProcessImport(fileNames, target, true);
        }

        /// <summary>
        /// Adds a background item for each visible file (hidden files and names starting with "."
        /// are left out). No import-mode prompt is shown.
        /// </summary>
        public void ProcessImport(List<string> fileNames, RVPlaylist targetPlaylist, bool isImportModeCheckRequired = true)
        {
            bool added = false;
            foreach (string fileName in fileNames)
            {
                FileInfo info = new FileInfo(fileName);
                if ((info.Attributes & FileAttributes.Hidden) == FileAttributes.Hidden || info.Name.StartsWith(".", StringComparison.CurrentCulture))
                    continue;
                RVMediaPlaylistItem item = new RVMediaPlaylistItem(fileName);
                item.MediaCueItem.PlaybackBehavior = RVMediaPlaylistItemType.Background;
                item.Name = Path.GetFileNameWithoutExtension(fileName);
                targetPlaylist.PlaylistItems.Add(item);
                added = true;
            }
            if (added)
            {
                if (targetPlaylist == _playlist)
                    LoadPlaylist();
                if (ItemAdded != null)
                    ItemAdded(this, EventArgs.Empty);
            }
        }

        /// <summary>Takes the sort column and direction from the list's view after a sort.</summary>
        public void SetSortingInformation(ListCollectionView lcv)
        {
            if (lcv == null)
                return;
            if (lcv.SortDescriptions.Count > 0)
            {
                SortDirection = lcv.SortDescriptions[0].Direction;
            }
            else if (lcv.CustomSort is RVSortNaturally)
            {
                SortDirection = ((RVSortNaturally)lcv.CustomSort).Direction;
            }
        }

        public void SetSortingArrowOnDetailView(int columnIndex, ListSortDirection direction)
        {
            SortColumnIndex = columnIndex;
            SortDirection = direction;
            if (sortOrderChanged != null)
                sortOrderChanged(columnIndex);
        }
    }
}
