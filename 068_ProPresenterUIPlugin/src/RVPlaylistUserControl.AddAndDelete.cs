/*
 * Deletes and creates playlists in the playlist tree, and handles the context menu, key presses
 * and mouse presses that lead there. Back or Delete runs RemovePlaylistCommand, with a
 * confirmation box unless Ctrl is held. The delete methods remove a playlist from its parent
 * group, or from the document when it is top-level, and then save the document through
 * SavePlaylists. DeleteAllSelectedItems also picks a neighbouring playlist to select next and
 * clears tag data for deleted tag playlists. AddNewPlaylist inserts a playlist, selects it and
 * puts it into edit mode through GetTreeViewItem. These methods share PART_TreeView, SelectedItem,
 * SelectedItems and _latestSelectedItemInAllTreeViewInstant.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.Common;
using ProPresenter.UI.Common;
using ProPresenter.UI.Common.DragDropFramework;
using ProPresenter.UI.Plugin.ViewModel;

namespace ProPresenter.UI.Plugin
{
    public partial class RVPlaylistUserControl : UserControl, IDragSourceAdvisor, IDropTargetAdvisor, INotifyPropertyChanged
    {
        /// <summary>
        /// Relabels the menu's first item to suit the selected playlist, a leaf or a group; nothing
        /// changes unless the sender is a ContextMenu and the tree has a selected RVPlaylist.
        /// </summary>
        private void playlistContextMenu_Opened(object sender, RoutedEventArgs e)
        {
            var itemsView = sender as ContextMenu;
            if (itemsView != null && PART_TreeView != null)
            {
                var playListItem = PART_TreeView.SelectedItem as RVPlaylist;
                if (playListItem != null)
                {
                    var menuItems = itemsView.Items.OfType<MenuItem>();
                    itemsView.Visibility = Visibility.Visible;

                    // The first MenuItem is the one relabelled. If its header is the
                    // export-playlist text it stays as it is; otherwise leaves get the
                    // delete-playlist text and groups get the delete-group text.
                    var closerMenuItem = menuItems.ElementAt(0);
                    if (closerMenuItem != null && !closerMenuItem.Header.Equals(ProPresenter.UI.Plugin.Resources.RVPlaylistControlResources.CM_EXPORT_PLAYLIST))
                    {
                        if (playListItem.IsLeaf)
                        {
                            closerMenuItem.Header = ProPresenter.UI.Plugin.Resources.RVPlaylistControlResources.CM_DELETE_PLAYLIST;
                        }
                        else
                        {
                            closerMenuItem.Header = ProPresenter.UI.Plugin.Resources.RVPlaylistControlResources.CM_DELETE_GROUP;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Back and Delete both delete. Without Ctrl, a box shows the caption and the shortcut hint
        /// on two lines, and only OK goes on; with Ctrl the command runs at once. Other keys are
        /// ignored.
        /// </summary>
        private void View_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Back:
                case Key.Delete:
                    if (!IsCtrlPressed)
                    {
                        string dialogCaption = ProPresenter.UI.Plugin.Resources.PluginResources.CAPTION_DELETE_PLAYLIST_CONFIRMATION;
                        string deleteShortcut = ProPresenter.UI.Plugin.Resources.PluginResources.CAPTION_DELETE_PLAYLIST_SHORTCUT;
                        string delteConfirmationMessage = dialogCaption + Environment.NewLine + deleteShortcut;
                        var confirmationResult = RVMessageBox.Show(delteConfirmationMessage, RVMessageButtons.OKCancel);
                        if (confirmationResult == RVDialogResults.OK)
                        {
                            RemovePlaylistCommand.Execute(null, null);
                        }
                    }
                    else
                    {
                        RemovePlaylistCommand.Execute(null, null);
                    }
                    break;
            }
        }

        private void TreeViewItem_PreviewMouseDown(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // In a library playlist document, drop items whose presentation is no longer in the library.
            if (DocumentType == RVPlaylistDocumentType.Library && sender is RVTreeViewItem)
            {
                var selectedPlayList = (sender as RVTreeViewItem).DataContext as RVPlaylist;
                if (selectedPlayList != null && !(selectedPlayList is RVPCOPlaylist) && selectedPlayList.PlaylistItems.Count > 0)
                {
                    // Cleanup runs only if at least one item is not a plan item or one of the two
                    // plan cue types; a playlist holding only those kinds is left untouched.
                    if (selectedPlayList.PlaylistItems.Any(item => !(item is RVPCOPlanItem) && !(item is RVPCOPlanItemsCue) && !(item is RVPCOPlanMediaItemCue)))
                    {
                        var remoteSelectedPlaylists = new List<IRVPlaylistItem>();

                        // Presentation items are reduced to one per name using string.CompareTo,
                        // so two items named "Song" give one entry and at most one notice window.
                        var disticntPlaylistItem = new List<IRVPlaylistItem>();
                        foreach (var playlistItem in selectedPlayList.PlaylistItems.OfType<RVPresentationPlaylistItem>())
                        {
                            if (disticntPlaylistItem.FirstOrDefault(item => item.Name.CompareTo(playlistItem.Name) == 0) == null)
                            {
                                disticntPlaylistItem.Add(playlistItem);
                            }
                        }

                        // A new RVLibraryViewModel supplies the library's presentations. Their
                        // file names are the lookup set, and each item Name is matched against it
                        // with InvariantCultureStringComparer.
                        RVLibraryViewModel libraryViewModel = new RVLibraryViewModel();
                        var presentationNames = libraryViewModel.Presentations.Select(presentation => Path.GetFileName(presentation.PresentationPath)).ToList();
                        var comparer = new InvariantCultureStringComparer();
                        foreach (IRVPlaylistItem playlistItem in disticntPlaylistItem)
                        {
                            // Items with an empty Path are skipped. For a missing presentation a
                            // window showing its file name is opened, and every item in the
                            // playlist with that Name is queued, so duplicates go together.
                            if (!String.IsNullOrEmpty(playlistItem.Path) && !presentationNames.Contains(playlistItem.Name, comparer))
                            {
                                RVRemoveItemFromPlaylistAutomatically removePlaylistWindow = new RVRemoveItemFromPlaylistAutomatically(Path.GetFileName(playlistItem.Path));
                                removePlaylistWindow.Show();

                                remoteSelectedPlaylists.AddRange(selectedPlayList.PlaylistItems.Where(item => item.Name.CompareTo(playlistItem.Name) == 0));
                            }
                        }

                        // Removal waits until every name has been checked, so the scans above
                        // never run over a collection that is being changed.
                        foreach (IRVPlaylistItem playlistItem in remoteSelectedPlaylists)
                        {
                            selectedPlayList.PlaylistItems.Remove(playlistItem);
                        }
                    }
                }

                // Set on every press in a library document, whether or not anything was removed.
                _latestSelectedItemInAllTreeViewInstant = SelectedItem;
            }
        }

        private void TreeViewItem_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Swallow the +/- key presses.
            if (e.Key == Key.Add || e.Key == Key.Subtract)
            {
                // Marking the event handled stops these keys reaching the TreeViewItem, where WPF
                // uses them to expand and collapse the item.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Collects media cues depth first. Tag playlists and everything under them are skipped,
        /// groups are recursed into, and each RVMediaPlaylistItem in a leaf adds its MediaCueItem
        /// when it has one. Cues are appended to the caller's list without removing repeats.
        /// </summary>
        private void RecursePlaylistItems(RVObservableCollection<RVPlaylist> playlists, List<RVMediaCue> cues)
        {
            foreach (var playlist in playlists)
            {
                if (playlist.IsTag)
                    continue;

                if (!playlist.IsLeaf)
                    RecursePlaylistItems(playlist.PlayLists, cues);
                else
                {
                    foreach (var li in playlist.PlaylistItems)
                    {
                        var item = li as RVMediaPlaylistItem;
                        if (item != null && item.MediaCueItem != null)
                            cues.Add(item.MediaCueItem);
                    }
                }
            }
        }

        /// <summary>
        /// Deletes every selected playlist and then picks what to select next. selectedPlaylist is
        /// overwritten for each deleted item, so the choice made for the last item in the work list
        /// wins.
        /// </summary>
        private void DeleteAllSelectedItems()
        {
            if (PART_TreeView != null && this.SelectedItems.Count > 0)
            {
                // The copy is the work list, so it can be changed while SelectedItems is
                // enumerated. Each selected group is passed with it to
                // RemoveFromPlayListCollection before anything is deleted.
                var items = new List<RVPlaylist>(this.SelectedItems);
                foreach (var selectedItem in this.SelectedItems)
                {
                    if (!selectedItem.IsLeaf)
                    {
                        RemoveFromPlayListCollection(selectedItem, items);
                    }
                }
                
                RVPlaylist selectedPlaylist = null;
                foreach (var item in items)
                {
                    if (item.ParentPlaylist != null)
                    {
                        if (item.ParentPlaylist.PlayLists.Contains(item))
                        {
                            int index = item.ParentPlaylist.PlayLists.IndexOf(item);
                            // The pre-increment compares against the next index. At index 1 of 3
                            // siblings, 2 < 3, so the sibling at 2 is chosen; at index 2, 3 is not
                            // < 3, so the parent group is chosen.
                            if (item.ParentPlaylist.PlayLists.Count > ++index)
                            {
                                var playlist = item.ParentPlaylist.PlayLists.ElementAt(index);
                                if (playlist != null)
                                    selectedPlaylist = playlist;
                            }
                            else
                            {
                                selectedPlaylist = item.ParentPlaylist;
                            }
                            // The third argument is the one DeleteViewItem passes as
                            // addToDeletionList.
                            item.ParentPlaylist.DeletePlaylist(item, false, true);
                        }
                    }
                    else if (item.ParentPlaylistDocument != null &&
                        item.ParentPlaylistDocument.Playlists.Contains(item))
                    {
                        int index = item.ParentPlaylistDocument.Playlists.IndexOf(item);
                        // Same next-sibling rule for top-level playlists. Deleting the last one
                        // falls back to the document's DefaultPlaylist when there is one.
                        if (item.ParentPlaylistDocument.Playlists.Count > ++index)
                        {
                            var playlist = item.ParentPlaylistDocument.Playlists.ElementAt(index);
                            if (playlist != null)
                                selectedPlaylist = playlist;
                        }
                        else if(item.ParentPlaylistDocument.DefaultPlaylist != null)
                        {
                            selectedPlaylist = item.ParentPlaylistDocument.DefaultPlaylist;
                        }
                        

                        var selectedDocumentType = item.ParentPlaylistDocument.DocumentType;

                        // In a Function document a top-level playlist is deleted only while more
                        // than one exists. With a single playlist, index 0 becomes 1, which is not
                        // < 1, so DefaultPlaylist may still be chosen while nothing is removed.
                        if (selectedDocumentType == RVPlaylistDocumentType.Function)
                        {
                            int count = item.ParentPlaylistDocument.Playlists.Count;
                            if (count > 1)
                            {
                                item.ParentPlaylistDocument.DeletePlaylist(item, false, true);
                            }
                        }
                        else
                        {
                            item.ParentPlaylistDocument.DeletePlaylist(item, false, true);
                        }

                        // handle media cue tag playlists
                        if (item.IsTag)
                        {
                            // Tag cleanup happens only for top-level playlists. The tag is found
                            // by Label in TaggedMedia keys and in Tags, and each lookup expects at
                            // most one match, since SingleOrDefault throws on two.
                            var tagPl = item as RVTagPlaylist;
                            string tagName = tagPl.MediaTag.Label;
                            var taggedMedia = RVMediaTagManager.GetInstance().TaggedMedia;
                            var taggedKey = taggedMedia.Keys.Where(tag => tag.Label.Equals(tagName)).SingleOrDefault();
                            if (taggedKey != null)
                                taggedMedia.Remove(taggedKey);

                            // tagged-media -> MCTags list for compound tab

                            var tags = RVMediaTagManager.GetInstance().Tags;
                            var existingTag = tags.Where(tag => tag.Label.Equals(tagName)).SingleOrDefault();
                            if (existingTag != null)
                                tags.Remove(existingTag);
                            // The deleted tag's name is stripped from every media cue in the
                            // Media document's non-tag leaf playlists.
                            var playlistDocument2 = RVPlaylistDocument.GetPlaylistDocument(RVPlaylistDocumentType.Media);
                            List<RVMediaCue> list = new List<RVMediaCue>();
                            RecursePlaylistItems(playlistDocument2.Playlists, list);
                            foreach (var cue in list)
                            {
                                var cueTags = cue.Tags;
                                if (cueTags.Contains(tagName))
                                    cueTags.Remove(tagName);
                            }                            
                        }

                        // The tree is rebound to the current document's playlists after each
                        // top-level deletion.
                        PART_TreeView.ItemsSource = PlaylistDocument.Playlists;
                    }
                }
                // Selection is rebuilt from the chosen neighbour. Its container is looked up so
                // the next check can tell whether it is realized in the tree.
                this.SelectedItems.Clear();
                this.SelectedItem = selectedPlaylist;
                TreeViewItem selectedTreeViewItem = null;
                if (selectedPlaylist != null)
                {
                    selectedPlaylist.IsSelected = true;
                    this.SelectedItems.Add(selectedPlaylist);
                    selectedTreeViewItem = this.GetTreeViewItem(selectedPlaylist);
                }
                
                // Saving happens once for the whole batch, after every deletion and before focus
                // returns to the tree.
                this.SavePlaylists();
                
                PART_TreeView.Focus();
                // When everything was selected, or the neighbour has no container, the control
                // ends with no selection at all.
                if (_isAllSelected || selectedTreeViewItem == null)
                {
                   this.SelectedItems.Clear();
                   this.SelectedItem = null;
                }
                
                _latestSelectedItemInAllTreeViewInstant = SelectedItem;
            }
        }

        /// <summary>
        /// Deletes only SelectedItem and leaves selection alone. Default playlists are never
        /// deleted, and the document is saved even when nothing was removed.
        /// </summary>
        private void DeleteViewItemWithOutSelectingAnotherItem()
        {
            if (PART_TreeView != null && this.SelectedItem != null)
            {
                var item = this.SelectedItem;
                if (item != null && !item.IsDefault)
                {
                    if (item.ParentPlaylist != null)
                    {
                        if (item.ParentPlaylist.PlayLists.Contains(item))
                        {
                            item.ParentPlaylist.DeletePlaylist(item, false);
                        }
                    }
                    else if (item.ParentPlaylistDocument != null &&
                        item.ParentPlaylistDocument.Playlists.Contains(item))
                    {
                        item.ParentPlaylistDocument.DeletePlaylist(item, false);
                        PART_TreeView.ItemsSource = PlaylistDocument.Playlists;
                    }
                }
                this.SavePlaylists();
                PART_TreeView.Focus();
            }
        }

        /// <summary>
        /// Deletes the given playlist and forwards addToDeletionList. Unlike the other variants it
        /// does not check SelectedItem or move focus, and it saves even when item is null or a
        /// default playlist.
        /// </summary>
        private void DeleteViewItem(RVPlaylist item, bool addToDeletionList=true)
        {
            if (item != null && !item.IsDefault)
            {
                if (item.ParentPlaylist != null)
                {
                    if (item.ParentPlaylist.PlayLists.Contains(item))
                    {
                        item.ParentPlaylist.DeletePlaylist(item, false, addToDeletionList);
                    }
                }
                else if (item.ParentPlaylistDocument != null &&
                    item.ParentPlaylistDocument.Playlists.Contains(item))
                {
                    item.ParentPlaylistDocument.DeletePlaylist(item, false, addToDeletionList);
                    PART_TreeView.ItemsSource = PlaylistDocument.Playlists;
                }
            }
            this.SavePlaylists();
        }

        /// <summary>
        /// Deletes SelectedItem using DeletePlaylist's default arguments, then saves and gives the
        /// tree focus.
        /// </summary>
        private void DeleteViewItem()
        {
            if (PART_TreeView != null && this.SelectedItem != null)
            {
                var item = this.SelectedItem;
                if (item != null && !item.IsDefault)
                {
                    if (item.ParentPlaylist != null)
                    {
                        if (item.ParentPlaylist.PlayLists.Contains(item))
                        {
                            item.ParentPlaylist.DeletePlaylist(item);
                        }
                    }
                    else if (item.ParentPlaylistDocument != null &&
                        item.ParentPlaylistDocument.Playlists.Contains(item))
                    {
                        item.ParentPlaylistDocument.DeletePlaylist(item);
                        PART_TreeView.ItemsSource = PlaylistDocument.Playlists;
                    }
                }

                this.SavePlaylists();
                PART_TreeView.Focus();
            }
        }

        /// <summary>
        /// Any change to playlist items saves the whole document.
        /// </summary>
        private void OnPlaylistItemsChanged(object sender, EventArgs e)
        {
            this.SavePlaylists();
        }

        /// <summary>
        /// Does nothing when no document is loaded.
        /// </summary>
        public void SavePlaylists()
        {
            if (this.PlaylistDocument != null)
            {
                this.PlaylistDocument.Save();
            }
        }

        /// <summary>
        /// Climbs from item through leaf playlists until it meets a group. A group is returned as
        /// is; a leaf inside group G gives G; a leaf with no group above it gives null.
        /// </summary>
        private RVPlaylist FindParent(RVPlaylist item)
        {
            RVPlaylist playlist = item;
            while (playlist != null)
            {
                if (playlist.IsLeaf)
                {
                    playlist = playlist.ParentPlaylist;
                }
                else
                {
                    break;
                }
            }
            return playlist;
        }

        /// <summary>
        /// True only when sourcePlaylistItem is a strict ancestor of targetPlayListItem. The walk
        /// starts at the parent, so a playlist is not counted as its own parent.
        /// </summary>
        private bool IsParent(RVPlaylist targetPlayListItem, RVPlaylist sourcePlaylistItem)
        {
            bool isParet = false;
            RVPlaylist item = targetPlayListItem;
            while (item != null)
            {
                item = item.ParentPlaylist;
                if (item == sourcePlaylistItem)
                {
                    isParet = true;
                    break;
                }
            }
            return isParet;
        }
        
        /// <summary>
        /// Inserts a new leaf or group relative to SelectedItem. In a Function document only the
        /// top-level playlist with the new ID is marked selected. The method then updates
        /// selection, opens the name for editing and raises SelectedPlaylistItemChanged with a
        /// one-element list.
        /// </summary>
        private void AddNewPlaylist(bool isLeaf)
        {
            RVPlaylist newPlaylist = new RVPlaylist(isLeaf);
            this.InsertPlaylist(this.SelectedItem, newPlaylist, false);

            if (this.PlaylistDocument.DocumentType == RVPlaylistDocumentType.Function)
            {
                foreach (var item in this.PlaylistDocument.Playlists)
                {
                    if (item.ID != newPlaylist.ID)
                    {
                        item.IsSelected = false;
                    }
                    else
                    {
                        item.IsSelected = true;
                    }
                }
            }
            this.SelectedItemChanged(newPlaylist);
            this.PutInEditMode(newPlaylist);

            if (SelectedPlaylistItemChanged != null)
            {
                var addedItemList = new List<RVPlaylist>();
                addedItemList.Add(newPlaylist);
                SelectedPlaylistChangedEventArgs args = new SelectedPlaylistChangedEventArgs(null, addedItemList);
                SelectedPlaylistItemChanged(this, args);
            }

        }

        // Handler for the new playlist header menu item
        private void AddPlaylistHeader(object sender, ExecutedRoutedEventArgs e)
        {
            // Adds a header item to the selected playlist; nothing happens when no playlist is
            // selected.
            if (this.SelectedItem != null)
            {
                RVHeaderPlaylistItem newPlaylistHeader = new RVHeaderPlaylistItem();
                this.SelectedItem.AddItem(newPlaylistHeader);
            }
        }

        private void PutInEditMode(RVPlaylist newPlaylist)
        {
            // Edit mode starts only when the playlist's container has already been generated and
            // is an RVTreeViewItem.
            if (GetTreeViewItem(newPlaylist) is RVTreeViewItem treeViewItem)
            {
                treeViewItem.IsSelected = true;
                treeViewItem.IsInEditMode = true;
            }
        }
        
        private TreeViewItem GetTreeViewItem(RVPlaylist playlist)
        {
            // Finds containers recursively. A top-level playlist uses the tree's generator, and a
            // nested one uses its parent's container. For a grandchild, the tree yields the
            // grandparent's container, which yields the parent's, which yields the playlist's. If
            // any ancestor has no generated container, the result is null.
            var itemGenerator = playlist.ParentPlaylist is RVPlaylist parent ? this.GetTreeViewItem(parent)?.ItemContainerGenerator : PART_TreeView.ItemContainerGenerator;
            return itemGenerator?.ContainerFromItem(playlist) as System.Windows.Controls.TreeViewItem;
        }
    }
}
