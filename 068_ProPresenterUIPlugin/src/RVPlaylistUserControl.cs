/*
 * Manages a playlist tree view: it places newly added or dropped playlists, handles clicks for
 * single, Ctrl-toggle and Shift-range selection, and saves and restores the selected playlist as a
 * comma-separated index path in the visual settings. Selection state lives in SelectedItems,
 * SelectedItem, the Shift anchor _lastShiftSelected and _isAllSelected, and each selection change
 * raises SelectedPlaylistItemChanged. LoadData() queues LoadData(false) on the dispatcher, which
 * binds the tree, hooks hot-folder watchers, restores the saved path and registers
 * PlayListChanged. Every change notification after that restarts a background loader, and for the
 * library its completion validates the top-level playlists.
 */
using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.UI.Common;
using ProPresenter.UI.Common.DragDropFramework;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// Interaction logic for RVPlaylistUserControl.xaml
    /// </summary>
    public partial class RVPlaylistUserControl : UserControl, IDragSourceAdvisor, IDropTargetAdvisor, INotifyPropertyChanged
    {
        #region Private Methods

        /// <summary>
        /// Inserts the specified playlist at the given index of the tree view.
        /// </summary>
        /// <param name="targetItem">Target item.</param>
        /// <param name="newPlaylist">New playlist.</param>
        /// <param name="insertAtTopLevel">Boolean value to mark whether to insert at top level or not.</param>
        private void InsertPlaylist(RVPlaylist targetItem, RVPlaylist newPlaylist, bool insertAtTopLevel = false)
        {
            // A null newPlaylist makes the whole method do nothing, including the save at the end.
            if (newPlaylist != null)
            {
                RVPlaylist parentItem = FindParent(targetItem);

                // An index of -1 means no insertion point was found, and the shared block further
                // down then appends with AddPlaylist. defaultIndex holds the count of default
                // playlists when a Media insert must land after them.
                int index = -1;
                int defaultIndex = -1;

                // This branch is taken when the target has a parent that is a folder (non-leaf);
                // otherwise the insert is resolved against the document's top-level list.
                if (parentItem != null && !parentItem.IsLeaf)
                {
                    // The drag behaviour holds the AddAsAParallelNode and insertTopLevel flags set
                    // during the drag, which decide where the drop lands.
                    TreeViewBehaviour tempTreeViewBehaviourObj = DragDropManager.GetDragSourceBehaviour(PART_TreeView) as TreeViewBehaviour;
                    if (insertAtTopLevel == true)
                    {
                        insertAtTopLevel = false;
                        if (targetItem.ParentPlaylist == null)
                        {
                            // Inserting at the target's own index puts the new playlist in front
                            // of it. For example, with the target at 2 the new playlist takes 2
                            // and the target moves to 3.
                            index = targetItem.ParentPlaylistDocument.Playlists.IndexOf(targetItem);
                            targetItem.ParentPlaylistDocument.Playlists.Insert(index, newPlaylist);
                        }
                        else
                        {
                            index = targetItem.ParentPlaylist.PlayLists.IndexOf(targetItem);
                            targetItem.ParentPlaylist.PlayLists.Insert(index, newPlaylist);
                        }
                    }
                    else if (tempTreeViewBehaviourObj.AddAsAParallelNode)
                    {
                        // The flag is reset here so that it affects only this one drop and not the
                        // next one.
                        tempTreeViewBehaviourObj.AddAsAParallelNode = false;
                        if (parentItem.ParentPlaylist != null)
                        {
                            // Index + 1 places the new playlist just after the parent folder, as a
                            // sibling of that folder.
                            int index1 = parentItem.ParentPlaylist.PlayLists.IndexOf(parentItem);
                            index1++;
                            parentItem.ParentPlaylist.InsertPlaylist(index1, newPlaylist);
                        }
                        else
                        {
                            int index1 = parentItem.ParentPlaylistDocument.Playlists.IndexOf(parentItem);
                            index1++;
                            parentItem.ParentPlaylistDocument.Playlists.Insert(index1, newPlaylist);
                        }
                    }
                    else
                    {
                        // Index + 1 places the new playlist just after the target inside the
                        // parent folder. A target at 0 gives position 1. If the target is not
                        // found, IndexOf returns -1 and the insert goes to position 0.
                        index = parentItem.PlayLists.IndexOf(targetItem);
                        index++;
                        parentItem.InsertPlaylist(index, newPlaylist);
                    }
                }
                else if (this.PlaylistDocument != null)
                {
                    // When this is set, the insert has already happened, and the shared
                    // index-based insertion below is skipped.
                    bool shouldReturnResult = false;
                    if (targetItem != null)
                    {
                        // In a Media document, the count of default playlists is used as the
                        // insert position. With three defaults at positions 0–2, the new playlist
                        // goes to 3, right after them.
                        if (targetItem.IsDefault && (PlaylistDocument.DocumentType == RVPlaylistDocumentType.Media))
                        {
                            defaultIndex = this.PlaylistDocument.Playlists.Where(x => x.IsDefault).Count();
                            this.PlaylistDocument.InsertPlaylist(defaultIndex, newPlaylist);
                            shouldReturnResult = true;
                        }
                        else if (targetItem.IsTag && PlaylistDocument.DocumentType == RVPlaylistDocumentType.Media && !newPlaylist.IsTag)
                        {
                            if (this.SelectedItem != null)
                            {
                                defaultIndex = this.PlaylistDocument.Playlists.Where(x => x.IsDefault).Count();
                                this.PlaylistDocument.InsertPlaylist(defaultIndex, newPlaylist);
                                shouldReturnResult = true;
                            }
                            if (this.SelectedItem == null)
                            {
                                this.PlaylistDocument.InsertPlaylist(onMoveItemIndex, newPlaylist);
                                shouldReturnResult = true;
                            }
                        }
                        else if (targetItem.IsTag && PlaylistDocument.DocumentType == RVPlaylistDocumentType.Media && newPlaylist.IsTag)
                        {
                            TreeViewBehaviour tempTreeViewBehaviourObj = DragDropManager.GetDragSourceBehaviour(PART_TreeView) as TreeViewBehaviour;
                            // Without the top-level flag, the index is looked up in the document's
                            // top-level list. It is -1 if the target is nested, which leads to an
                            // append.
                            if (!tempTreeViewBehaviourObj.insertTopLevel)
                            {
                                index = PlaylistDocument.Playlists.IndexOf(targetItem);
                            }
                            else
                            {
                                if (targetItem.ParentPlaylist == null)
                                {
                                    index = targetItem.ParentPlaylistDocument.Playlists.IndexOf(targetItem);
                                }
                                else
                                {
                                    index = targetItem.ParentPlaylist.PlayLists.IndexOf(targetItem);
                                }
                            }
                        }
                        else
                        {
                            // Every other combination resolves its index the same way as the
                            // tag-on-tag case.
                            TreeViewBehaviour tempTreeViewBehaviourObj = DragDropManager.GetDragSourceBehaviour(PART_TreeView) as TreeViewBehaviour;
                            if (!tempTreeViewBehaviourObj.insertTopLevel)
                            {
                                index = PlaylistDocument.Playlists.IndexOf(targetItem);
                            }
                            else
                            {
                                if (targetItem.ParentPlaylist == null)
                                {
                                    index = targetItem.ParentPlaylistDocument.Playlists.IndexOf(targetItem);
                                }
                                else
                                {
                                    index = targetItem.ParentPlaylist.PlayLists.IndexOf(targetItem);
                                }
                            }
                        }
                    }
                    else if (targetItem == null && PlaylistDocument.DocumentType == RVPlaylistDocumentType.Media)
                    {
                        // With no target in a Media document, the new playlist goes straight after
                        // the default playlists.
                        index = this.PlaylistDocument.Playlists.Count;
                        defaultIndex = this.PlaylistDocument.Playlists.Where(x => x.IsDefault).Count();
                        this.PlaylistDocument.InsertPlaylist(defaultIndex, newPlaylist);
                        shouldReturnResult = true;
                    }

                    if (!shouldReturnResult)
                    {
                        if (index >= 0)
                        {
                            TreeViewBehaviour tempTreeViewBehaviourObj = DragDropManager.GetDragSourceBehaviour(PART_TreeView) as TreeViewBehaviour;
                            // Without the top-level flag, the playlist is inserted right after the
                            // target in the document's top-level list, so a target at 4 gives
                            // position 5.
                            if (!tempTreeViewBehaviourObj.insertTopLevel)
                            {
                                index++;
                                PlaylistDocument.InsertPlaylist(index, newPlaylist);
                            }
                            else
                            {
                                // The top-level flag is consumed here so that a later drop does
                                // not reuse it.
                                tempTreeViewBehaviourObj.insertTopLevel = false;
                                if (targetItem.ParentPlaylist == null)
                                {
                                    index = targetItem.ParentPlaylistDocument.Playlists.IndexOf(targetItem);
                                    // Any existing entry of newPlaylist is removed before it is
                                    // inserted at the target's index, so it does not appear twice
                                    // in the list.
                                    targetItem.ParentPlaylistDocument.Playlists.Remove(newPlaylist);
                                    targetItem.ParentPlaylistDocument.Playlists.Insert(index, newPlaylist);
                                }
                                else
                                {
                                    index = targetItem.ParentPlaylist.PlayLists.IndexOf(targetItem);
                                    PlaylistDocument.InsertPlaylist(index, newPlaylist);
                                }
                            }
                        }
                        else
                        {
                            // When no position was resolved, the playlist is appended to the end
                            // of the document.
                            PlaylistDocument.AddPlaylist(newPlaylist);
                        }
                    }
                    // The tree is rebound to the document's collection after the insert.
                    this.PART_TreeView.ItemsSource = PlaylistDocument.Playlists;
                }

                // The save runs after both the folder branch and the document branch, and focus
                // then returns to the tree.
                SavePlaylists();
                PART_TreeView.Focus();
            }
        }

        /// <summary>
        /// Event handler method that handles the event of selection being changed in the existing media tree view.
        /// </summary>
        /// <param name="sender">Sender object that raised the event.</param>
        /// <param name="e">Event args associated with the event.</param>
        private void TreeView_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            var preferences = RVPreferencesLabels.GetInstance();
            RVPlaylist selectedPlaylist;
            RVPlaylist removePlaylist;
            // FetchSelectedPlaylist yields the clicked playlist and the one reported as the old
            // playlist in the selection event.
            FetchSelectedPlaylist(e, out selectedPlaylist, out removePlaylist);
            if (selectedPlaylist != null)
            {
                // Tag playlists react to clicks only when the TagVisibilitySetting preference is
                // on.
                if (!selectedPlaylist.IsTag || (selectedPlaylist.IsTag && preferences.TagVisibilitySetting))
                {
                    // Clicking a real playlist clears the select-all state before the selection is
                    // applied and saved.
                    _isAllSelected = false;
                    SelectedItemChanged(selectedPlaylist);
                    RemoveNonLeafItemsFromSelectedPlayList(removePlaylist);
                    UpdateVisualState();
                }
            }
            else if (_isAllSelected)
            {
                // A click that hits no playlist while everything is selected clears the whole
                // selection.
                _isAllSelected = false;
                TreeView_DeselectAll();
            }
            if (IsCtrlPressed || IsShiftPressed)
            {
                // Marking the event handled with a modifier key held stops later handlers on the
                // route from reacting to a multi-select click.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Removes the Non leaf items from selected play list.
        /// </summary>
        /// <param name="oldPlaylist">The old playlist.</param>
        private void RemoveNonLeafItemsFromSelectedPlayList(RVPlaylist oldPlaylist)
        {
            // The loop enumerates SelectedItems while the copy is passed to
            // RemoveFromPlayListCollection for each folder, so the collection being enumerated is
            // not the one handed over. The event then carries the copy.
            var copyOfSelectedPlayList = new List<RVPlaylist>(SelectedItems);
            foreach (var selectedPlaylist in SelectedItems)
            {
                if (!selectedPlaylist.IsLeaf)
                {
                    RemoveFromPlayListCollection(selectedPlaylist, copyOfSelectedPlayList);
                }
            }
            var args = new SelectedPlaylistChangedEventArgs(oldPlaylist, copyOfSelectedPlayList);
            // The event is raised only when it has subscribers.
            if (SelectedPlaylistItemChanged != null) { SelectedPlaylistItemChanged(this, args); }
        }

        /// <summary>
        /// NotifyPropertyChanged Event called when the selection of item in tree gets changed.
        /// </summary>
        /// <param name="newPlaylist">Playlist which is newly selected now.</param>
        private void SelectedItemChanged(RVPlaylist newPlaylist)
        {
            // Ctrl toggles the clicked playlist and also moves the Shift anchor to it.
            if (IsCtrlPressed)
            {
                _lastShiftSelected = newPlaylist;
                if (newPlaylist.IsSelected == true)
                {
                    newPlaylist.IsSelected = false;
                    if (SelectedItems.Contains(newPlaylist))
                    {
                        SelectedItems.Remove(newPlaylist);
                    }

                    // After a toggle-off, SelectedItem falls back to the last entry still in the
                    // list. When the list becomes empty, SelectedItem is left as it was.
                    if (SelectedItems.Count > 0)
                    {
                        SelectedItem = SelectedItems[SelectedItems.Count - 1];
                        _latestSelectedItemInAllTreeViewInstant = SelectedItem;
                    }
                }
                else
                {
                    newPlaylist.IsSelected = true;
                    SelectedItem = newPlaylist;
                    _latestSelectedItemInAllTreeViewInstant = SelectedItem;
                    if (!SelectedItems.Contains(newPlaylist))
                    {
                        SelectedItems.Add(newPlaylist);
                    }
                }
            }
            else if (IsShiftPressed)
            {
                // Shift selects the range between the anchor and the clicked playlist, in the
                // order that FindVisualChildren returns the TreeViewItems.
                var treeViewItems = RVHelper.FindVisualChildren<TreeViewItem>(this);
                // Math.Max turns a not-found index (-1) into 0, so a missing anchor or target
                // counts as the first item.
                int firstItemIndex = Math.Max(treeViewItems.ToList().IndexOf(treeViewItems.FirstOrDefault(t => t.DataContext == newPlaylist)), 0);
                int lastItemIndex = Math.Max(treeViewItems.ToList().IndexOf(treeViewItems.FirstOrDefault(t => t.DataContext == _lastShiftSelected)), 0);

                foreach (var playlist in SelectedItems)
                {
                    playlist.IsSelected = false;
                }

                SelectedItems.Clear();

                // The bounds are ordered so the range works in either direction. For example, an
                // anchor at 5 and a click at 2 select items 2 to 5, which is four playlists. The
                // anchor is not moved, so repeated Shift-clicks extend from the same start.
                var firstSelectedItem = Math.Min(lastItemIndex, firstItemIndex);
                var lastSelectedItem = Math.Max(lastItemIndex, firstItemIndex);

                for (int i = firstSelectedItem; i <= lastSelectedItem; i++)
                {
                    var itemToSelect = treeViewItems.ToArray()[i].DataContext as RVPlaylist;
                    itemToSelect.IsSelected = true;
                    if (!SelectedItems.Contains(itemToSelect))
                    {
                        SelectedItems.Add(itemToSelect);
                    }
                }
            }
            else
            {
                // A plain click resets the anchor and replaces the selection with this single
                // playlist.
                _lastShiftSelected = newPlaylist;
                SelectSingleItem(newPlaylist);
            }
        }

        /// <summary>
        /// Clears the IsSelected flag on every selected playlist and empties the list, then selects
        /// only newPlaylist. It also records newPlaylist as the latest selection across tree
        /// instances.
        /// </summary>
        private void SelectSingleItem(RVPlaylist newPlaylist)
        {
            if (SelectedItems.Count > 0)
            {
                foreach (RVPlaylist playlist in SelectedItems)
                {
                    playlist.IsSelected = false;
                }

                SelectedItems.Clear();
            }
            newPlaylist.IsSelected = true;
            SelectedItem = newPlaylist;
            _latestSelectedItemInAllTreeViewInstant = newPlaylist;
            SelectedItems.Add(newPlaylist);
        }

        /// <summary>
        /// Selects the single item based on given path.
        /// </summary>
        /// <param name="selectedPlaylistIndexes">Playlist index.</param>
        public void SelectSingleItemAtIndex(string[] selectedPlaylistIndexes)
        {
            // FetchItemAtIndex falls back to the first top-level playlist, so this is null only
            // when that fallback finds nothing.
            RVPlaylist playlist = FetchItemAtIndex(selectedPlaylistIndexes);
            if (playlist != null)
            {
                SelectSingleItem(playlist);

                List<RVPlaylist> list = new List<RVPlaylist>();
                list.Add(playlist);
                // The event reports no old playlist and a list holding just the newly selected
                // one.
                var args = new SelectedPlaylistChangedEventArgs(null, list);
                if (SelectedPlaylistItemChanged != null) { SelectedPlaylistItemChanged(this, args); }
            }
        }

        /// <summary>
        /// Load data into Data sources.
        /// </summary>
        public void LoadData()
        {
            // LoadData(false) is queued on the dispatcher at Normal priority. It therefore runs
            // after this call returns, and the purchase-list block below runs first.
            this.Dispatcher.BeginInvoke(new Action<bool>(LoadData),
                                  System.Windows.Threading.DispatcherPriority.Normal, false);
            // LoadPurchaseList ensures the purchase playlist loader starts only once for a Media
            // tree. It is set after the worker is started.
            if (DocumentType == RVPlaylistDocumentType.Media && !LoadPurchaseList)
            {
                SwitchPurchaseWatch(false);
                MonitorPlaylistFolders();
                RVBackgroundWorker purchaseLoader = new RVBackgroundWorker();
                purchaseLoader.DoWork += new DoWorkEventHandler(LoadPurchasePlaylist_DoWork);
                // LoadPurchasePlaylist_DoWork is run through the worker's RunWorkerAsync rather
                // than inline.
                purchaseLoader.RunWorkerAsync();
                LoadPurchaseList = true;
            }
        }

        /// <summary>
        /// Load data into Data sources.
        /// </summary>
        public void LoadData(bool forceLoad)
        {
            RVProPresenterVisualSettings visualSettings = RVProPresenterVisualSettings.GetInstance();

            // Unregistering before registering keeps PlayListChanged attached once, however many
            // times the data is loaded.
            RVPlaylistDocument.UnregisterChangeCallback(this.DocumentType, PlayListChanged);
            RVPlaylistDocument.RegisterChangeCallback(this.DocumentType, PlayListChanged);

            if (this.PlaylistDocument != null && PART_TreeView != null)
            {
                PART_TreeView.ItemsSource = this.PlaylistDocument.Playlists;
            }
            // Hot-folder handlers are attached across the whole tree each time the data loads.
            AttachHotFolderWatcher(PlaylistDocument.Playlists);
            var path = GetPlaylistPath();
            if (!string.IsNullOrEmpty(path))
            {
                // A saved path such as "0,2," splits into "0" and "2", because RemoveEmptyEntries
                // drops the trailing empty entry.
                var indexes = path.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                LoadVisualState(indexes);
            }

            // For the library, a LoadLibraryPlaylistLoaded delegate is invoked if one is set, so
            // listeners know the playlists are in place.
            if (DocumentType == RVPlaylistDocumentType.Library)
            {
                RVLibraryServices libraryServices = RVLibraryServices.GetInstance();
                if (libraryServices.LibraryPlaylistLoaded != null)
                {
                    libraryServices.LibraryPlaylistLoaded();
                }
            }
        }

        /// <summary>
        /// Attach watcher events on hot folders.
        /// </summary>
        /// <param name="playlists">Collection of Playlists which have hot folders.</param>
        private void AttachHotFolderWatcher(RVObservableCollection<RVPlaylist> playlists)
        {
            // The walk is depth-first. A folder's children get their handlers before the folder's
            // own, and every playlist at any depth is visited.
            foreach (var playlist in playlists)
            {
                if (!playlist.IsLeaf)
                {
                    AttachHotFolderWatcher(playlist.PlayLists);
                }
                AttachHotFolderFileEvents(playlist);
            }
        }

        private void AttachHotFolderFileEvents(RVPlaylist item)
        {
            if (item.IsHotFolderPlaylist)
            {
                // When the hot folder exists, the items are resynced with it. When it is missing,
                // the playlist's items are cleared.
                if (Directory.Exists(item.HotFolderPath))
                    UpdateHotFolderItem(item);
                else
                    item.PlaylistItems.Clear();
                // Detaching before attaching keeps each handler subscribed once when the tree is
                // reloaded.
                item.HotFolderFilesChanged -= HotFolderPlaylist_HotFolderChanged;
                item.HotFolderDirectoryChanged -= HotFolderDirectory_HotFolderDirectoryChanged;
                item.HotFolderFilesChanged += HotFolderPlaylist_HotFolderChanged;
                item.HotFolderDirectoryChanged += HotFolderDirectory_HotFolderDirectoryChanged;
            }
        }

        private static void UpdateHotFolderItem(RVPlaylist item)
        {
            string fileTypes = string.Empty;
            // The file types are semicolon-separated wildcard patterns passed to GetMatchedFiles,
            // first image types and then video types.
            fileTypes = "*.gif;*.jpg;*.jpeg;*.png;*.bmp;*.dib;*.tif;*.wmf;*.ras;*.eps;*.pcx;*.pcd;*.tga";
            fileTypes = fileTypes + ";*.avi;*.mpg;*.mpeg;*.mov;*.qt;*.wmv;*.mp4;*.flv ;*.vob;*.asf;*.m4v;*.dv;*.3gp;*.3g2;*.3gp2;*.m2v";

            // An item is dropped if its path does not start with the hot-folder path or its file
            // no longer exists. The matches are collected into a separate collection first, so the
            // query is not enumerated while RemoveRange changes PlaylistItems.
            RVObservableCollection<IRVPlaylistItem> removableCollection = new RVObservableCollection<IRVPlaylistItem>(
                                                                                              from playlistItem in item.PlaylistItems
                                                                                              where (!playlistItem.Path.StartsWith(item.HotFolderPath) || !File.Exists(playlistItem.Path))
                                                                                              select playlistItem);

            item.PlaylistItems.RemoveRange(removableCollection);

            var presFiles = RVHelper.GetMatchedFiles(item.HotFolderPath, fileTypes);
            // The matched files in the folder are handed to CreatePlaylistItem for this playlist.
            CreatePlaylistItem(item, presFiles);

        }

        /// <summary>
        /// Updates the path to visual state
        /// </summary>
        private void UpdateVisualState()
        {
            try
            {
                // The path is built from the selected playlist up to the root, and each index is
                // prefixed. For example, child 1 of top-level playlist 3 first gives "1," and then
                // "3,1,". The trailing comma is dropped again when the path is split on load.
                StringBuilder strbuilder = new StringBuilder();

                RVPlaylist parentPlaylist;
                // The loop ends at a top-level playlist, whose ParentPlaylist is null. With no
                // SelectedItem, an empty path is saved.
                for (var eachPlayist = SelectedItem; eachPlayist != null; eachPlayist = parentPlaylist)
                {
                    parentPlaylist = eachPlayist.ParentPlaylist;
                    if (parentPlaylist != null)
                    {
                         strbuilder.Insert(0, parentPlaylist.PlayLists.IndexOf(eachPlayist) + ","); 
                    }
                    else
                    {
                         strbuilder.Insert(0, PlaylistDocument.Playlists.IndexOf(eachPlayist) + ","); 
                    }

                }

                // Any exception while building the path is swallowed by the empty catch, and in
                // that case no path is saved.
                SetPlaylistPath(strbuilder.ToString());
            }
            catch { }
        }

        /// <summary>
        /// Setting specified path
        /// </summary>
        /// <param name="selectedPlaylistPath">Path which gets set</param>
        private void SetPlaylistPath(string selectedPlaylistPath)
        {            
            RVProPresenterVisualSettings visualSettings = RVProPresenterVisualSettings.GetInstance();
            // Each document type has its own setting, which must match the one GetPlaylistPath
            // reads. A DVD tree stores nothing.
            switch (DocumentType)
            {
                case RVPlaylistDocumentType.Library:
                    visualSettings.SelectedPresentationPlaylistPath = selectedPlaylistPath;
                    break;
                case RVPlaylistDocumentType.Audio:
                    visualSettings.SelectedAudioPlaylistPath = selectedPlaylistPath;
                    break;
                case RVPlaylistDocumentType.Media:
                    visualSettings.SelectedMediaPlaylistPath = selectedPlaylistPath;
                    break;
                case RVPlaylistDocumentType.DVD:
                    break;
            }
        }

        /// <summary>
        /// Load the visual states based on the indexes specified
        /// </summary>
        /// <param name="selectedPlaylistIndexes">Array of indexes</param>
        private void LoadVisualState(string[] selectedPlaylistIndexes)
        {
            // Without a document there is nothing to restore, and no event is raised.
            if (this.PlaylistDocument == null)
                return;

            // The current selection is cleared first, so the restored playlist ends up as the only
            // one selected.
            TreeView_DeselectAll();
            RVPlaylist playlistToSelect = FetchItemAtIndex(selectedPlaylistIndexes);
            List<RVPlaylist> list = new List<RVPlaylist>();
            if (playlistToSelect != null)
            {
                playlistToSelect.IsSelected = true;
                SelectedItem = playlistToSelect;
                if (!SelectedItems.Contains(playlistToSelect))
                {
                    SelectedItems.Add(playlistToSelect);
                }

                list.Add(playlistToSelect);

                if (DocumentType == RVPlaylistDocumentType.Library)
                {
                   RVProPresenterVisualSettings visualSettings = RVProPresenterVisualSettings.GetInstance();
                   // For the library, the saved item index is also restored, and an out-of-range
                   // value falls back to 0. For example, a saved 7 in a playlist of three items
                   // selects item 0.
                   var itemIndex = visualSettings.SelectedLibraryPlaylistItemIndex;
                   if (itemIndex < 0 || itemIndex >= playlistToSelect.PlaylistItems.Count)
                   {
                       itemIndex = 0;
                   }
                   // An empty playlist has no item to mark, so it is skipped.
                   if (playlistToSelect.PlaylistItems.Count >= 1)
                   {
                       playlistToSelect.PlaylistItems[itemIndex].IsSelected = true;
                       playlistToSelect.PlaylistItems[itemIndex].IsActive = true;
                   }
                }
            }
            else
            {
                SelectedItems.Clear();
            }

            // The event fires even with an empty list, so listeners learn when nothing could be
            // restored.
            var args = new SelectedPlaylistChangedEventArgs(null, list);
            if (SelectedPlaylistItemChanged != null) { SelectedPlaylistItemChanged(this, args); }
        }

        /// <summary>
        /// Fetches the item at index.
        /// </summary>
        /// <param name="selectedPlaylistIndexes">The selected playlist indexes.</param>
        /// <returns>The playlist at the given indexes, or the first playlist when none is found.</returns>
        private RVPlaylist FetchItemAtIndex(string[] selectedPlaylistIndexes)
        {
            RVPlaylist playlistContainer = null;

            // Each index steps one level deeper. A segment that does not parse or is out of range
            // is skipped, and the walk stays at the current level. For example, with "0","9","1"
            // and three children under playlist 0, the "9" is ignored and "1" picks child 1 of
            // playlist 0.
            foreach (var indexString in selectedPlaylistIndexes)
            {
                int playlistIndex = 0;
                if (Int32.TryParse(indexString, out playlistIndex))
                {
                    if (playlistContainer != null)
                    {
                        if (playlistIndex >= 0 && playlistIndex < playlistContainer.PlayLists.Count)
                        {
                            playlistContainer = playlistContainer.PlayLists[playlistIndex];
                        }
                    }
                    else
                    {
                        if (playlistIndex >= 0 && playlistIndex < PlaylistDocument.Playlists.Count)
                        {
                            playlistContainer = PlaylistDocument.Playlists[playlistIndex];
                        }
                    }
                }
            }

            // When nothing could be resolved, the first top-level playlist is used, provided the
            // document has any.
            if ((playlistContainer == null) && (PlaylistDocument != null) && (PlaylistDocument.Playlists != null) && (PlaylistDocument.Playlists.Count > 0))
            {
                playlistContainer = PlaylistDocument.Playlists[0];
            }

            return playlistContainer;
        }

        /// <summary>
        /// Gets the path associate with currently selected item in playlist tree view for the instance document type.
        /// </summary>
        /// <returns>The path associated with currently selected item in playlist tree view for the instance document type.</returns>
        private string GetPlaylistPath()
        {
            // Types without a saved setting, such as DVD, return the empty string, and
            // LoadData(bool) then restores nothing.
            string path = string.Empty;
            RVProPresenterVisualSettings visualSettings = RVProPresenterVisualSettings.GetInstance();
            switch (this.DocumentType)
            {
                case RVPlaylistDocumentType.Library:
                    path = visualSettings.SelectedPresentationPlaylistPath;
                    break;
                case RVPlaylistDocumentType.Audio:
                    path = visualSettings.SelectedAudioPlaylistPath;
                    break;
                case RVPlaylistDocumentType.Media:
                    path = visualSettings.SelectedMediaPlaylistPath;
                    break;
                default:
                    break;
            }
            return path;
        }

        #endregion

        #region Callback Trigger Methods
        /// <summary>
        /// Trigger method for playlist changed event.
        /// </summary>
        /// <param name="documentType">Document type in which the change occured.</param>
        private void PlayListChanged(RVPlaylistDocumentType documentType)
        {
            // Every change notification builds a fresh worker and starts it.
            InitBackgroundLoader();
            _bgloader.RunWorkerAsync();
        }
        #endregion

        #region Callback Methods
        /// <summary>
        /// Inits the background loader.
        /// </summary>
        private void InitBackgroundLoader()
        {
            if (_bgloader != null)
            {
                // The previous worker is disposed and replaced, so its handlers are not left
                // attached to a live worker.
                _bgloader.Dispose();
                _bgloader = null;
            }

            _bgloader = new BackgroundWorker();
            _bgloader.DoWork += new DoWorkEventHandler(_bgloader_DoWork);
            _bgloader.RunWorkerCompleted += new RunWorkerCompletedEventHandler(_bgloader_RunWorkerCompleted);
        }

        private void _bgloader_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Only the library tree validates after a reload.
            if (this.PlaylistDocumentType == RVPlaylistDocumentType.Library)
            {
                // The top-level playlists are validated inside a task started with
                // Task.Factory.StartNew, so the completed handler returns without waiting for the
                // validation.
                Task.Factory.StartNew(() =>
                {
                    foreach (RVPlaylist playlist in PlaylistDocument.Playlists)
                    {
                        ValidatePlaylist(playlist);
                    }
                });
            }
        }
        #endregion
    }
}
