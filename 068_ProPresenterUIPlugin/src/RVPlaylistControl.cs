/*
 * A WPF templated control that shows one playlist document as a tree and lets the user add leaf
 * playlists or groups, remove the selected playlist with Delete, Backspace or a routed command,
 * and hear about selection changes through an event. OnApplyTemplate finds the template parts,
 * hooks their events and then binds the tree's ItemsSource to the document's Playlists collection
 * for the current DocumentType. Additions and removals change the model collections, either a
 * group's PlayLists or the document's root Playlists, not the tree's items. PlaylistDocument is
 * the shared state used by adding and loading.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using System.Windows.Input;
using ProPresenter.UI.Common;
using ProPresenter.UI.Plugin.Resources;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// These template parts are looked up by name in OnApplyTemplate and each may be missing. The
    /// context menu is not a template part: it is read from the tree's resources under
    /// ContextMenuName.
    /// </summary>
    [TemplatePartAttribute(Name = "PART_AddLeaf", Type = typeof(RVButton))]
    [TemplatePartAttribute(Name = "PART_AddGroup", Type = typeof(RVButton))]
    [TemplatePartAttribute(Name = "PART_TreeView", Type = typeof(RVTreeView))]
    public class RVPlaylistControl : RVContentControl
    {
        private const string TreeViewName = "PART_TreeView";
        private const string AddLeafName = "PART_AddLeaf";
        private const string AddGroupName = "PART_AddGroup";
        private const string ContextMenuName = "PART_PlaylistContextMenu";
        /// <summary>
        /// One static command serves every instance, so each constructor binds it to this
        /// instance's RemovePlaylist handler.
        /// </summary>
        public static RoutedCommand RemovePlaylistCommand = new RoutedCommand();
        private RVTreeView View { get; set; }
        private RVButton AddLeafButton { get; set; }
        private RVButton AddGroupButton { get; set; }
        public event EventHandler SelectedPlaylistItemChanged;
        public RVPlaylistDocumentType DocumentType { get; set; }
        private RVPlaylistDocument PlaylistDocument { get; set; }

        /// <summary>
        /// Points the default style key at this type so the theme style keyed by RVPlaylistControl
        /// supplies the template.
        /// </summary>
        static RVPlaylistControl()
        {
            Type type = typeof(RVPlaylistControl);
            DefaultStyleKeyProperty.OverrideMetadata(type, new FrameworkPropertyMetadata(type));
        }

        /// <summary>
        /// The document fetched here is fetched again in LoadData from DocumentType, so the
        /// DocumentType in effect when the template is applied decides which document is shown.
        /// </summary>
        public RVPlaylistControl(RVPlaylistDocumentType type)
        {
            DocumentType = type;
            PlaylistDocument = RVPlaylistDocument.GetPlaylistDocument(type);
            CommandBindings.Add(new CommandBinding(RemovePlaylistCommand, new ExecutedRoutedEventHandler(RemovePlaylist)));
        }

        /// <summary>
        /// Leaves DocumentType at its enum default and PlaylistDocument null until LoadData runs.
        /// </summary>
        public RVPlaylistControl()
        {
            CommandBindings.Add(new CommandBinding(RemovePlaylistCommand, new ExecutedRoutedEventHandler(RemovePlaylist)));
        }

        /// <summary>
        /// Order matters: the parts must be found before events can attach to them, and LoadData
        /// needs View to set ItemsSource.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            GetTemplatedChildren();
            AttachEvents();
            LoadData();
        }

        private void GetTemplatedChildren()
        {
            View = GetTemplateChild(TreeViewName) as RVTreeView;
            AddLeafButton = GetTemplateChild(AddLeafName) as RVButton;
            AddGroupButton = GetTemplateChild(AddGroupName) as RVButton;
            // Without a ContextMenu under this key, no Opened handler is attached and the headers
            // keep their template text.
            var menu = this.View.Resources[ContextMenuName] as ContextMenu;
            if (menu != null)
                menu.Opened += playlistContextMenu_Opened;
        }

        /// <summary>
        /// Relabels every MenuItem for the current selection, Delete Playlist for a leaf and Delete
        /// Group for a group. With no selection, or a selection that is not an RVPlaylist, nothing
        /// changes.
        /// </summary>
        private void playlistContextMenu_Opened(object sender, RoutedEventArgs e)
        {
            var menu = sender as ContextMenu;
            if (menu != null && View != null)
            {
                RVPlaylist item = View.SelectedItem as RVPlaylist;
                if (item != null)
                {
                    var items = menu.Items.OfType<MenuItem>();
                    foreach (var mi in items)
                    {
                        // The menu is set visible only when it holds at least one MenuItem and a
                        // playlist is selected.
                        menu.Visibility = Visibility.Visible;
                        if (item.IsLeaf)
                            mi.Header = RVPlaylistControlResources.CM_DELETE_PLAYLIST;
                        else
                            mi.Header = RVPlaylistControlResources.CM_DELETE_GROUP;
                    }
                }
            }
        }

        private void AttachEvents()
        {
            if (View != null)
            {
                View.SelectedItemChanged += LeftView_SelectedItemChanged;
                View.KeyDown += View_KeyDown;
            }
            if (AddLeafButton != null)
                AddLeafButton.Click += AddLeafButton_Click;
            if (AddGroupButton != null)
                AddGroupButton.Click += AddGroupButton_Click;
        }

        /// <summary>
        /// Backspace and Delete both remove the selection. Other keys are left unhandled so they
        /// keep routing.
        /// </summary>
        void View_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Back:
                case Key.Delete:
                    DeleteViewItem();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Removes the selected playlist from its parent group's PlayLists if it has a parent, else
        /// from the document's root Playlists. Default playlists and selections that are not
        /// RVPlaylist are ignored.
        /// </summary>
        private void DeleteViewItem()
        {
            if (View != null && View.SelectedItem != null)
            {
                RVPlaylist cList = View.SelectedItem as RVPlaylist;
                if (cList != null && !cList.IsDefault)
                {
                    if (cList.ParentPlaylist != null)
                    {
                        cList.ParentPlaylist.PlayLists.Remove(cList);
                    }
                    else if (cList.ParentPlaylistDocument != null)
                    {
                        cList.ParentPlaylistDocument.Playlists.Remove(cList);
                    }
                }
            }
        }

        private void OnPlaylistItemsChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A tree item's Tag holds its playlist. The leaf is added only when that Tag is a group,
        /// and it goes to the document's root when parentItem is null.
        /// </summary>
        private void AddLeafToCollection(RVTreeViewItem parentItem, RVPlaylist leaf)
        {
            //Add it to the hierarchy
            if (parentItem != null)
            {
                RVPlaylist cList = parentItem.Tag as RVPlaylist;
                if (cList != null && !cList.IsLeaf)
                {
                    cList.PlayLists.Add(leaf);
                }
            }
            else
            {
                //parentItem is null
                PlaylistDocument.Playlists.Add(leaf);
            }
        }

        /// <summary>
        /// Walks up ParentPlaylist until a group is found. A group returns itself, a leaf inside
        /// group G returns G, and a top-level leaf returns null.
        /// </summary>
        private RVPlaylist FindParent(RVPlaylist item)
        {
            RVPlaylist working = item;
            while (working != null)
            {
                if (!working.IsLeaf)
                {
                    break;
                }
                else
                {
                    working = working.ParentPlaylist;
                }
            }
            return working;
        }

        /// <summary>
        /// Header, Tag and DataContext all come from the playlist, and the new item is selected
        /// once it is placed under its parent or at the tree's root.
        /// </summary>
        private RVTreeViewItem CreateNewPlaylistItem(RVTreeViewItem parentItem, RVPlaylist playlist)
        {
            RVTreeViewItem item = new RVTreeViewItem();
            item.Header = playlist.Name;
            item.Tag = playlist;
            item.DataContext = playlist;
            if (parentItem != null)
            {
                parentItem.Items.Add(item);
            }
            else
            {
                View.Items.Add(item);
            }
            item.IsSelected = true;
            return item;
        }

        /// <summary>
        /// Adds nothing unless something is selected. The new playlist goes into the nearest
        /// enclosing group of the selection, or into the root when there is none. For example,
        /// selecting leaf L in group G adds to G.
        /// </summary>
        private void AddNewPlaylist(bool isLeaf)
        {
            if (View != null)
            {
                RVPlaylist selectedList = View.SelectedValue as RVPlaylist;
                if (selectedList != null)
                {
                    selectedList = FindParent(selectedList);
                    RVPlaylist newList = new RVPlaylist(isLeaf);
                    if (selectedList != null && !selectedList.IsLeaf)
                    {
                        if (selectedList.PlayLists != null)
                        {
                            selectedList.PlayLists.Add(newList);
                        }
                    }
                    else
                    {
                        if (PlaylistDocument != null && PlaylistDocument.Playlists != null)
                        {
                            PlaylistDocument.Playlists.Add(newList);
                            View.ItemsSource = PlaylistDocument.Playlists;
                        }
                    }
                    // Clicking a button moves focus away from the tree, so focus is returned to it
                    // and Delete and Backspace reach View_KeyDown again.
                    View.Focus();
                }
            }
        }

        #region Button Events

        private void AddGroupButton_Click(object sender, RoutedEventArgs e)
        {
            AddNewPlaylist(false);
        }

        private void AddLeafButton_Click(object sender, RoutedEventArgs e)
        {
            AddNewPlaylist(true);
        }

        #endregion

        /// <summary>
        /// Forwards only selections that are RVPlaylist. The old value becomes null if it is not a
        /// playlist, and the new one is wrapped in a one-element list.
        /// </summary>
        private void LeftView_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            if (e.NewValue is RVPlaylist)
            {
                var eItem = e.OldValue as RVPlaylist;
                var nItem = new List<RVPlaylist> { (RVPlaylist)e.NewValue };
                SelectedPlaylistChangedEventArgs sEvent = new SelectedPlaylistChangedEventArgs(eItem, nItem);
                if (SelectedPlaylistItemChanged != null)
                    SelectedPlaylistItemChanged(this, sEvent);
            }
        }

        /// <summary>
        /// Re-fetches the document for the current DocumentType, which picks up a change made after
        /// construction.
        /// </summary>
        private void LoadData()
        {
            PlaylistDocument = RVPlaylistDocument.GetPlaylistDocument(DocumentType);
            if (PlaylistDocument != null && View != null)
            {
                View.ItemsSource = PlaylistDocument.Playlists;
            }
        }

        /// <summary>
        /// Builds tree items for each child of the item's playlist and recurses into groups, so the
        /// tree's depth follows the nesting. Every created item is selected in turn, so the last
        /// one created ends up selected.
        /// </summary>
        private void LoadGroupItems(RVTreeViewItem item)
        {
            if (item != null)
            {
                RVPlaylist playlist = item.Tag as RVPlaylist;
                if (playlist != null)
                {
                    foreach (RVPlaylist cList in playlist.PlayLists)
                    {
                        RVTreeViewItem leftItem = CreateNewPlaylistItem(item, cList);
                        if (!cList.IsLeaf)
                        {
                            LoadGroupItems(leftItem);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Marks the command handled after removal so it stops routing further up the element tree.
        /// </summary>
        private void RemovePlaylist(object sender, ExecutedRoutedEventArgs e)
        {
            DeleteViewItem();
            e.Handled = true;
        }
    }
}
