/*
 * Code-behind for an add button that opens a drop-down menu for adding to the library playlist
 * document. The menu can add a playlist, a group folder, a header item, or a playlist chosen in a
 * plan browser dialog. New playlists are placed relative to the playlist selected in the library
 * view model. InsertPlaylist uses FindParent to climb to the nearest non-leaf playlist and inserts
 * the new one right after the selection there, or at the document's top level when there is no
 * such ancestor, and then saves. Headers are added straight into the selected playlist.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.UI.Common.WPFToolKit;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.UI.Plugin.ViewModel;
using ProPresenter.UI.PCO;


namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// Interaction logic for RVAddPlaylistButtonInExpandMode.xaml
    /// </summary>
    public partial class RVAddPlaylistButtonInExpandMode : UserControl
    {
        public RVAddPlaylistButtonInExpandMode()
        {
            InitializeComponent();
        }

        private void PART_AddButtonInExpandMode_Click(object sender, RoutedEventArgs e)
        {
            // Anchors the menu to the clicked element and opens it below that element.
            PART_AddButtonInExpandMode.ContextMenu.PlacementTarget = sender as UIElement;
            PART_AddButtonInExpandMode.ContextMenu.Placement = System.Windows.Controls.Primitives.PlacementMode.Bottom;
            PART_AddButtonInExpandMode.ContextMenu.IsOpen = true;
        }

        private void AddNewPlaylist_Click(object sender, RoutedEventArgs e)
        {
            RVPlaylist playlist = new RVPlaylist(true);
            RVPlaylist selectedPlaylist = GetSelectedPlaylist();
            // When nothing is selected, nothing is created in the document, but the click is still
            // marked handled.
            if (selectedPlaylist != null)
            {
                InsertPlaylist(selectedPlaylist, playlist);
            }
            e.Handled = true;
        }
    
        private void AddNewGroupFolder_Click(object sender, RoutedEventArgs e)
        {
            // Matches the playlist handler except for the constructor argument passed to
            // RVPlaylist.
            RVPlaylist groupfolder = new RVPlaylist(false);
            RVPlaylist selectedPlaylist = GetSelectedPlaylist();
            if (selectedPlaylist != null)
            {
                InsertPlaylist(selectedPlaylist, groupfolder);
            }
            e.Handled = true;
         }

        private void AddNewHeader_Click(object sender, RoutedEventArgs e)
        {
            // The library document is only checked for presence here. The header goes into the
            // selected playlist itself rather than through InsertPlaylist.
            RVPlaylistDocument playlistDoc = RVPlaylistDocument.GetPlaylistDocument(RVPlaylistDocumentType.Library);
            if (playlistDoc != null)
            {
                RVPlaylist selectedPlaylist = GetSelectedPlaylist();
                if (selectedPlaylist != null)
                {
                    RVHeaderPlaylistItem playlistItem = new RVHeaderPlaylistItem();
                    selectedPlaylist.AddItem(playlistItem);
                }
            }
            e.Handled = true;
        }

        private void NewPCOPlaylist_Click(object sender, RoutedEventArgs e)
        {
            RVPCOPlaylist PCOplaylist = RVPCOManager.GetInstance().OpenPlanBrowserDialog();
            RVPlaylist selectedPlaylist = GetSelectedPlaylist();

            // Only the dialog result is checked. A null selection still reaches InsertPlaylist,
            // where FindParent returns null, so the top-level branch runs.
            if (PCOplaylist != null)
            {
                this.InsertPlaylist(selectedPlaylist, PCOplaylist);  
            }
        }

        private void InsertPlaylist(RVPlaylist selectedPlaylist, RVPlaylist newPlaylist)
        {
            RVPlaylistDocument playlistDoc = RVPlaylistDocument.GetPlaylistDocument(RVPlaylistDocumentType.Library);
            RVPlaylist parentPlaylist = FindParent(selectedPlaylist);
            int index = -1;

            // This branch runs when no non-leaf ancestor exists. For example, a selection at
            // top-level position 2 gives index 3, so the new playlist lands directly after it. If
            // the selection isn't found at the top level, the new playlist is appended at the end.
            if (parentPlaylist == null)
            {
                index = playlistDoc.Playlists.IndexOf(selectedPlaylist);
                if (index >= 0)
                {
                    index++;
                    playlistDoc.InsertPlaylist(index, newPlaylist);
                }
                else
                {
                    playlistDoc.AddPlaylist(newPlaylist);
                }
                playlistDoc.Save();
                return;
            }

            // If the selection is itself a non-leaf playlist, FindParent returns it. It is then
            // not among its own children, so IndexOf gives -1, the index becomes 0, and the new
            // playlist becomes its first child.
            index = parentPlaylist.PlayLists.IndexOf(selectedPlaylist);
            index++;
            parentPlaylist.InsertPlaylist(index, newPlaylist);
            playlistDoc.Save();
        }

        private RVPlaylist GetSelectedPlaylist()
        {
            RVPlaylist selectedPlaylist = RVLayoutViewModel.GetLayoutViewModel().LibraryPlayListVM.SelectedPlaylist;
            return selectedPlaylist;
        }

        /// <summary>
        /// Returns the selection itself when it is not a leaf. Otherwise it walks up ParentPlaylist
        /// to the first non-leaf playlist, or returns null when the chain ends.
        /// </summary>
        private RVPlaylist FindParent(RVPlaylist selectedPlaylist)
        {
            RVPlaylist parent = selectedPlaylist;
            while (parent != null)
            {
                if (!parent.IsLeaf)
                    break;
                parent = parent.ParentPlaylist;
            }
            return parent;
        }
   
    }
}
