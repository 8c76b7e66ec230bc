/*
 * Handles drag-and-drop onto the playlist tree, plus the context-menu and action commands for the
 * playlist control. During drag-over, PART_TreeView_PreviewDragOver picks a drop effect from the
 * data formats being carried and the playlist under the pointer. On drop, PART_TreeView_Drop
 * checks the current selection and the kind of target, then hands off to DropItem.
 * ProcessDropIfItemType turns dropped file paths, folders, media collections, selected items or
 * DVD clips into playlist items, and adds them through InsertPlaylistItem. The commands work on
 * SelectedItem and SelectedItems and usually end by raising SelectedPlaylistItemChanged with the
 * affected playlists. Hot-folder change notifications are re-posted to the Dispatcher at
 * Background priority before the playlist is touched.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Controls;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Threading;
using Ionic.Zip;

using ProPresenter.BO.Common;
using ProPresenter.BO.Plugin;
using ProPresenter.BO.RenderingEngine;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Pro6Cue;
using ProPresenter.UI.Common;
using ProPresenter.UI.Tools;
using ProPresenter.UI.Plugin.ViewModel;
using ProPresenter.UI.Common.DragDropFramework;

namespace ProPresenter.UI.Plugin
{
	public partial class RVPlaylistUserControl : UserControl, IDragSourceAdvisor, IDropTargetAdvisor, INotifyPropertyChanged
    {
        #region Drag Drop Assistance

        /// <summary>
        /// Processes the drop if item type.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.DragEventArgs" /> instance containing the event data.</param>
        bool ProcessDropIfItemType(object sender, DragEventArgs e)
        {
            // Set to true only inside the file-drop branch, and that branch returns true on its
            // own. The item-drop branch further down therefore always returns false.
            bool isChanged = false;
            
            //retrieve the target item)
            object treeItemTarget = this.GetTreeViewTargetItem(e);
            
            RVPlaylist targetPResItem = null;

            if (treeItemTarget is RVPlaylist)
            {
                 targetPResItem = (RVPlaylist)treeItemTarget;
            }
            else if (treeItemTarget is RVLibraryPlayListViewModel)
            {
                // When the drop lands on the view model rather than a playlist, each path is
                // passed to Import with a null target. targetPResItem stays null, so the leaf
                // file-drop branch below is skipped.
                string[] files = e.Data.GetData(DataFormats.FileDrop) as string[];
                if (files != null)
                {
                    foreach (string filePath in files)
                    {
                        RVPlaylistDocument.Import(filePath, targetPResItem, this.PlaylistDocument);
                    }
                }
            }
            
            // Files are only taken on leaf playlists. Folders and all non-file drops fall through
            // to the item-drop branch below.
            if(targetPResItem != null && targetPResItem.IsLeaf && e.Data.GetDataPresent(DataFormats.FileDrop))
		    {
        	    string[] files 			= e.Data.GetData(DataFormats.FileDrop) 	as string[];
                if(files != null && files.Length > 0)
                {
                    List<String> mediaFiles = new List<String>();
                    String filterExtensions = String.Empty;
                    // Only Media playlists get an extension filter. For every other playlist type
                    // the filter stays empty and the extension check below is never used.
                    if (targetPResItem.PlaylistType == RVPlaylistDocumentType.Media)
                    {
                        filterExtensions = "*.gif;*.jpg;*.jpeg;*.png;*.bmp;*.dib;*.tif;*.wmf;*.ras;*.eps;*.pcx;*.pcd;*.tga";
                        filterExtensions += ";*.avi;*.mpg;*.mpeg;*.mov;*.qt;*.wmv;*.mp4;*.flv;*.vob;*.asf;*.m4v;*.dv;*.3gp;*.3g2;*.3gp2;*.m2v";
                    } 
                    foreach (var item in files)
                    {
                        // A folder is handled whole. Media playlists gather its matching files for
                        // one batch import at the end. Other playlist types pass the folder to the
                        // addFolderData callback. isChanged is set even when addFolderData is
                        // null.
                        if (Directory.Exists(item)){
                            if (addFolderData != null)
                            {
                                if (targetPResItem.PlaylistType == RVPlaylistDocumentType.Media)
                                {
                                    mediaFiles.AddRange(RVHelper.GetMatchedFiles(item, filterExtensions));
                                }               
                                else                  
                                {                        
                                    addFolderData(item, targetPResItem);
                                }
                            }
                            isChanged = true;
                                
                        }
                        else
                        {
                            // Takes the name after the last backslash. If the path has no
                            // backslash, LastIndexOf returns -1, so Substring(0) keeps the whole
                            // string. For example, C:\slides\talk.pptx becomes talk.pptx. The
                            // check is case-sensitive, so TALK.PPTX goes to the general import
                            // instead.
                            int index = item.LastIndexOf(@"\");
                            string fileName = item.Substring(index + 1);
                            if (fileName.EndsWith(".ppt") || fileName.EndsWith(".pptx") || 
                                fileName.EndsWith(".pps") || fileName.EndsWith(".ppsx"))
                            {
                                // The whole dropped array is passed to the dialog, together with
                                // the target playlist and 0, not just the one file being looped
                                // over.
                                RVImportPPTPresentationDialog.ShowImportPPTPresentationsDialog(files, targetPResItem, 0);
                            }
                            else
                            {
                                RVPlaylistDocument.Import(item, targetPResItem, (RVPlaylistDocument)this.PlaylistDocument);
                            }
                            // A single file is also routed by playlist type. Media files matching
                            // the filter are queued for the batch import. For other types, the
                            // path goes to addFolderData and the target playlist is then selected
                            // on its own.
                            if (addFolderData != null)
                            {
                                if (targetPResItem.PlaylistType == RVPlaylistDocumentType.Media)
                                {
                                    // GetExtension keeps the leading dot, and the result is
                                    // lowercased before matching. For example, clip.MOV gives
                                    // .MOV, then .mov, which is found inside the *.mov entry of
                                    // the filter string.
                                    String fileExtension = System.IO.Path.GetExtension(item);
                                    if (filterExtensions.Contains(fileExtension.ToLower())) {
                                        mediaFiles.Add(item);
                                    }
                                }
                                else
                                {
                                    addFolderData(item, targetPResItem);
                                    SelectSingleItem(targetPResItem);
                                }
                            }
                        }
                    }
                    // All media paths gathered from folders and single files are imported in one
                    // call through a new RVMediaViewer, and only when at least one was found.
                    if(targetPResItem.PlaylistType == RVPlaylistDocumentType.Media && mediaFiles.Count > 0)
                    {
                        RVMediaViewer viewer = new RVMediaViewer();
                        viewer.ImportMediaCollection(mediaFiles, targetPResItem);
                    }
                }
                // The file-drop branch reports a change whenever it is entered, even if files was
                // null or empty.
                return true;
            } 
            else {
                // Formats are checked in this order: MediaData, then WPF's SelectedItemCollection,
                // then DVD clips. DVD clips are handled right here and leave items null, so the
                // generic loop below is skipped for them.
                IList items = null;
                if (e.Data.GetDataPresent(typeof(MediaData).ToString())) {
                    MediaData mediaDataToImport = (MediaData)e.Data.GetData(typeof(MediaData).ToString());
                    items = mediaDataToImport.Collection;
                }
                else if (e.Data.GetDataPresent("System.Windows.Controls.SelectedItemCollection")) {
                    items = e.Data.GetData("System.Windows.Controls.SelectedItemCollection") as IList;
                }
                else if (e.Data.GetDataPresent(RVDataFormats.DVDClipsList))
				{
					List<RVDVDCue> clips = e.Data.GetData(RVDataFormats.DVDClipsList) as List<RVDVDCue>;
					// DVD clips are only accepted in Library documents. The target playlist is the
					// DataContext of the element the drop hit, and is not checked for null or leaf
					// status here.
					if (this.DocumentType == RVPlaylistDocumentType.Library)
					{
						FrameworkElement target = e.OriginalSource as FrameworkElement;
						if (target != null)
					    {
							RVPlaylist playlist =  target.DataContext as RVPlaylist;
	                                            			              
	                        foreach (var currentClip in clips)
	                        {
	                            // Create a new playlist item
								IRVPlaylistItem playlistItem = new RVDVDCuePlaylistItem(currentClip);
								// Each clip is wrapped in a DVD cue playlist item, and a clone of
								// that wrapper is what gets inserted.
								IRVPlaylistItem playlistNewItem = playlistItem.Clone();

								InsertPlaylistItem(playlistNewItem, playlist);
							}

							// After the clips are added, the tree item containing the drop target
							// is selected so the updated playlist is shown.
							RVTreeViewItem parent = FindParentItem(target);
		                     if (parent != null)
		                     {
		                         parent.IsSelected = true;
		                     }
						}
					}
				}
					
                // Generic path for a non-empty dropped list, used with both MediaData collections
                // and SelectedItemCollection.
                if (items != null && items.Count > 0)
                {
                    FrameworkElement target = e.OriginalSource as FrameworkElement;
                    if (target != null)
                    {
                        RVPlaylist playlist = target.DataContext as RVPlaylist;
	                    // Items are only added to leaf playlists. Dropping them on a folder node
	                    // does nothing here.
	                    if (playlist != null && playlist.IsLeaf)
	                    {
	                        foreach (var obj in items)
	                        {
                                IRVPlaylistItem playlistItem = null;
                                // A raw RVPresentation is only turned into a presentation playlist
                                // item in Library documents. The new item takes the presentation's
                                // name.
                                if (obj is RVPresentation && (this.DocumentType == RVPlaylistDocumentType.Library)) {
                                    var pres = obj as RVPresentation;
                                    playlistItem = new RVPresentationPlaylistItem(pres);
                                    playlistItem.Name = pres.Name;
                                }
                                else {
                                    var shouldAdd = false;
                                    RVMediaPlaylistItem mediaItem = obj as RVMediaPlaylistItem;
                                    if (obj is RVPresentationPlaylistItem && (this.DocumentType == RVPlaylistDocumentType.Library)) {
                                        shouldAdd = true;
                                    }
                                    else if (mediaItem != null && mediaItem.MediaCueItem != null)
                                    {
                                        // Media type decides acceptance by document type. Images
                                        // are accepted in Audio or Library documents. HTML shapes
                                        // and videos are accepted in Media or Library documents.
                                        // Any other media type is rejected. For example, dragging
                                        // a video into an Audio document leaves shouldAdd false.
                                        switch (mediaItem.MediaCueItem.MediaType)
                                        {
                                            case RVDisplayElementType.Image:            
                                                if ((this.DocumentType == RVPlaylistDocumentType.Audio) || (this.DocumentType == RVPlaylistDocumentType.Library))
                                                {
                                                    shouldAdd = true;
                                                }
                                                break;

                                            case RVDisplayElementType.HTMLShape:
                                            case RVDisplayElementType.Video:
                                                if ((this.DocumentType == RVPlaylistDocumentType.Media) ||
                                                    (this.DocumentType == RVPlaylistDocumentType.Library))
                                                {
        	                                        shouldAdd = true;
                                                }
                                                break;
                                        }
                                    }
                                    
        	                        if (shouldAdd && mediaItem != null) {
                                        // The clone keeps the source's playback behavior and
                                        // parent playlist. The target then overrides the behavior:
                                        // presenter playlists force AutoAdvance and background
                                        // playlists force Manual. Any other playlist keeps the
                                        // copied value.
                                        playlistItem = mediaItem.Clone(true);
		                                (playlistItem as RVMediaPlaylistItem).MediaCueItem.PlaybackBehavior = mediaItem.MediaCueItem.PlaybackBehavior;
										playlistItem.ParentPlaylist = mediaItem.ParentPlaylist;
                                        if (playlist.IsPresenter)
		                                {
		                                    (playlistItem as RVMediaPlaylistItem).MediaCueItem.PlaybackBehavior = RVMediaPlaylistItemType.AutoAdvance;
		                                }
		                                else if (playlist.IsBackground)
		                                {
		                                    (playlistItem as RVMediaPlaylistItem).MediaCueItem.PlaybackBehavior = RVMediaPlaylistItemType.Manual;
		                                }
                                    }
                                    else
                                    {
		                                // Handle PresentationPlaylistItem to other sections
		                                if (obj is RVPresentationPlaylistItem)
		                                {
                                            // A presentation playlist item that is not a media
                                            // item reaches this point in every document type. It
                                            // is rebuilt from its path rather than copied.
                                            RVPresentationPlaylistItem presentationItem = obj as RVPresentationPlaylistItem;
                                            if (presentationItem != null)
                                            {
                                                playlistItem = new RVPresentationPlaylistItem(presentationItem.Path, true);
                                            }
                                        }
		                            }
		                        }
		                        
		                        // Objects matching none of the rules leave playlistItem null and
		                        // are silently skipped.
		                        if (playlistItem != null) {
                                    InsertPlaylistItem(playlistItem, playlist);
                                }
	                        }
	                        
	                        // Once all items are inserted, the enclosing tree item is selected.
	                        // Listeners then get the current SelectedItems with a null first
	                        // argument.
	                        RVTreeViewItem parent = FindParentItem(target);
	                        if (parent != null)
	                        {
	                            parent.IsSelected = true;
	                            SelectedPlaylistChangedEventArgs realEventArgs = new SelectedPlaylistChangedEventArgs(null, SelectedItems);
	                            if (SelectedPlaylistItemChanged != null) { SelectedPlaylistItemChanged(this, realEventArgs); }
	                        }
	                    }
                    }
               
                }

				return isChanged;
            }
        }
		
		/// <summary>
		/// Walks up the visual tree and returns the first RVTreeViewItem ancestor. The loop has no
		/// other exit, so the child must sit inside a tree item.
		/// </summary>
		RVTreeViewItem FindParentItem(DependencyObject child)
        {
            RVTreeViewItem parent = null;
            while (parent == null)
            {		
            	child = VisualTreeHelper.GetParent(child);
                if (child is RVTreeViewItem) {
                    parent = child as RVTreeViewItem;
                }
            }

            return parent;
        }

    	/// <summary>
    	/// Does nothing if either argument is null. Otherwise the playlist stores a copy through
    	/// AddCopiedItem, and then becomes the only selected item.
    	/// </summary>
    	void InsertPlaylistItem(IRVPlaylistItem item, RVPlaylist playlist)
        {
        	if (item != null && playlist != null)
        	{
	            playlist.AddCopiedItem(item);
	            UpdateViewModel(playlist);
	            SelectSingleItem(playlist);
	        }
        }
        
        void UpdateViewModel(RVPlaylist playlist)
        {
            Object viewModel = this.DataContext;
            RVLibraryPlayListViewModel rvPlaylistViewModel = viewModel as RVLibraryPlayListViewModel;
            if (rvPlaylistViewModel != null)
            {
            }

        }

        /// <summary>
        /// Processs the drag over.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.DragEventArgs" /> instance containing the event data.</param>
        private void PART_TreeView_PreviewDragOver(object sender, DragEventArgs e)
        {
            // The pointer position is taken relative to the sender, then hit-tested against
            // PART_TreeView. The result is null when no playlist is under the pointer.
            RVPlaylist targetPlaylist = this.GetItemAtLocation(e.GetPosition(sender as IInputElement));

            // The effect is only decided when there is no target playlist, or the target is
            // non-default, a presenter or a background playlist. Over other default playlists,
            // e.Effects is left as it arrived.
            if (targetPlaylist == null || !targetPlaylist.IsDefault ||
                targetPlaylist.IsPresenter || targetPlaylist.IsBackground)
            {
                // Format precedence: file drops copy, single playlists and playlist collections
                // move, and DVD clips copy.
                if (e.Data.GetDataPresent(DataFormats.FileDrop))
                    e.Effects = DragDropEffects.Copy;

                else if (e.Data.GetDataPresent(typeof(RVPlaylist)))
                    e.Effects = DragDropEffects.Move;

                else if (e.Data.GetDataPresent(RVDataFormats.RVPlayListCollection))
                    e.Effects = DragDropEffects.Move;

                else if (e.Data.GetDataPresent(RVDataFormats.DVDClipsList))
                    e.Effects = DragDropEffects.Copy;

            
                // Reached when none of those formats matched and the effect still reads None. The
                // dragged collection is then judged as a whole.
                if (e.Effects == DragDropEffects.None)
                {
                    IList collection = null;
                    if (e.Data.GetDataPresent(typeof(MediaData).ToString()))
                    {
                        MediaData mediaDataToImport = (MediaData)e.Data.GetData(typeof(MediaData).ToString());
                        collection = mediaDataToImport.Collection;
                    }
                    else if (e.Data.GetDataPresent("System.Windows.Controls.SelectedItemCollection"))
                    {
                        collection = e.Data.GetData("System.Windows.Controls.SelectedItemCollection") as IList;
                    }

                    if (collection != null && collection.Count > 0)
                    {
                        // Every element must be of the same accepted kind. Presentations or
                        // presentation playlist items only count in Library documents; media
                        // playlist items count anywhere. For example, two presentations plus one
                        // media item give counts 2, 0 and 1 against 3, so the effect becomes None.
                        if ((this.DocumentType == RVPlaylistDocumentType.Library) && collection.OfType<RVPresentation>().Count() == collection.Count)
                        {
                            e.Effects = DragDropEffects.Copy;
                        }
                        else if ((this.DocumentType == RVPlaylistDocumentType.Library) && collection.OfType<RVPresentationPlaylistItem>().Count() == collection.Count)
                        {
                            e.Effects = DragDropEffects.Copy;
                        }
                        else if (collection.OfType<RVMediaPlaylistItem>().Count() == collection.Count)
                        {
                            e.Effects = DragDropEffects.Copy;
                        }
                        else
                        {
                            e.Effects = DragDropEffects.None;
                        }
                    }
                }
            }

            // Media cannot be dropped onto tags
            if (targetPlaylist != null && targetPlaylist.IsTag)
            {
                // Runs after the decisions above and overrides them. Any MediaData drag over a tag
                // is refused, whatever effect was set earlier.
                if (e.Data.GetDataPresent(typeof(MediaData).ToString()))
                {
                    MediaData mediaDataToImport = (MediaData)e.Data.GetData(typeof(MediaData).ToString());
                    var drag_item = mediaDataToImport.Collection;

                    e.Effects = DragDropEffects.None;
                }
            }
        }

        /// <summary>
        /// Handles the Drop event of the PART_TreeView control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DragEventArgs"/> instance containing the event data.</param>
        private void PART_TreeView_Drop(object sender, DragEventArgs e)
        {
            //retrieve the target item)
            object treeItemTarget = this.GetTreeViewTargetItem(e);
            
            // The drop itself goes through only when the target resolves to a playlist. Other
            // targets are ignored here.
            RVPlaylist targetPResItem = null;

            if (treeItemTarget is RVPlaylist)
            {
                 targetPResItem = (RVPlaylist)treeItemTarget;
            }
            
            // Needs both a current selection and a playlist target. A selected tag may only be
            // dropped onto a tag, while a selection that is not a tag may go to any playlist.
            if (this.SelectedItem != null && targetPResItem != null)
            {
                // Tags can only be dropped onto tags, we dont support tag movement in drag-drop
                if (!this.SelectedItem.IsTag || targetPResItem.IsTag)
                {
                    // Accepted targets are non-default, presenter, background or purchase
                    // playlists. Among the remaining default playlists, only an Audio-type one
                    // named "Library" accepts drops.
                    if (!targetPResItem.IsDefault || targetPResItem.IsPresenter || targetPResItem.IsBackground || targetPResItem.IsPurchase)
                    {
                        this.DropItem(sender, e);
                    }
                    else if (targetPResItem.IsDefault
                            && targetPResItem.PlaylistType == RVPlaylistDocumentType.Audio && targetPResItem.Name == "Library")
                    {
                        this.DropItem(sender, e);          
                    }
                }
            }
        }
        
        private object GetTreeViewTargetItem(DragEventArgs e)
        {                
            // The point is taken relative to the element that received the drop, and the Grid's
            // DataContext is returned. This assumes a Grid encloses the hit element; the hit
            // result and the Grid are used without null checks.
            HitTestResult hit = VisualTreeHelper.HitTest(e.OriginalSource as System.Windows.Media.Visual, e.GetPosition(e.OriginalSource as System.Windows.IInputElement));
            Grid grid = RVHelper.FindVisualParent<Grid>(hit.VisualHit);
            object item = grid.DataContext;

            return item;
        }

        /// <summary>
        /// Unlike GetTreeViewTargetItem, this expects a point relative to PART_TreeView. It returns
        /// null when nothing is hit, or when the hit element's DataContext is not a playlist.
        /// </summary>
        private RVPlaylist GetItemAtLocation(Point location)
        {
            RVPlaylist item = null;
            HitTestResult hit = VisualTreeHelper.HitTest(PART_TreeView as System.Windows.Media.Visual, location);
            if (hit != null && hit.VisualHit is FrameworkElement)
            {
                object obj = ((FrameworkElement)hit.VisualHit).DataContext;
                if (obj is RVPlaylist)
                {
                    item = (RVPlaylist)obj;
                }
            }
            return item;
        }

        /// <summary>
        /// Finds the control's visual element at Location.
        /// </summary>
        /// <param name="location">The location.</param>
        /// <returns>The visual element at Point.</returns>
        private HitTestResult FindItemsVisualHit(Point location)
        {
            // The point is interpreted relative to the tree's ItemsPresenter. The result is null
            // when no ItemsPresenter is found or nothing is hit there.
            RVTreeView treeView = this.PART_TreeView;
            HitTestResult hit = null;

            ItemsPresenter itemsPresenter = RVHelper.FindVisualChild<ItemsPresenter>(treeView, typeof(ItemsPresenter));
            if (itemsPresenter != null)
            {
                hit = VisualTreeHelper.HitTest(itemsPresenter, location);
            }

            return hit;
        }

        /// <summary>
        /// Gets any TreeViewItem controls at Location.
        /// </summary>
        /// <param name="location">The location.</param>
        /// <returns>Any TreeViewItem control under control at Location.</returns>
        private RVTreeViewItem GetItemContainerAtLocation(Point location)
        {
            // Returns the tree item container that encloses the hit element, rather than the data
            // item itself.
            RVTreeViewItem item = null;
            HitTestResult hit = VisualTreeHelper.HitTest(PART_TreeView, location);
            if (hit != null && hit.VisualHit is FrameworkElement)
            {
                item = RVHelper.FindVisualParent<RVTreeViewItem>(hit.VisualHit);
            }
            return item;
        }
        
        #endregion 

        #region Context Menu Commands

        void RemovePlaylist(object sender, ExecutedRoutedEventArgs e)
        {
			// Deletion happens first, so the changed list is built from whatever remains in
			// SelectedItems afterwards.
			DeleteAllSelectedItems();
            e.Handled = true;
            if (SelectedPlaylistItemChanged != null)
            {
                List<RVPlaylist> changedItems = new List<RVPlaylist>();
                changedItems.AddRange(this.SelectedItems);
                
                // Each non-leaf entry is passed to RemoveFromPlayListCollection together with the
                // changed list, before listeners are notified.
                foreach (var item in this.SelectedItems)
                {
                    if (!item.IsLeaf)
                    {
                       RemoveFromPlayListCollection(item, changedItems);
                    }
                }
                
                SelectedPlaylistChangedEventArgs realEventArgs = new SelectedPlaylistChangedEventArgs(null, changedItems);
                SelectedPlaylistItemChanged(this, realEventArgs);
            }
        }

        void CanExportPlaylist(object sender, CanExecuteRoutedEventArgs e)
        {
            // Export is available whenever anything is selected, whether leaf or folder.
            if (this.SelectedItem == null) {
                e.CanExecute = false;
                return;
            }
            
            e.CanExecute = true;
        }

        void ExportPlaylist(object sender, ExecutedRoutedEventArgs e)
        {
            this.ExportPlaylist(); 
            e.Handled = true;
        }

        void ExportPlaylist()
        {
            // Narrows the selection to SelectedItem first. The changed-selection event then
            // reflects that narrowed selection, and only SelectedItem is exported.
            TreeView_DeselectAllExcepetThis(this.SelectedItem);
            List<RVPlaylist> changedItems = new List<RVPlaylist>();
            changedItems.AddRange(this.SelectedItems);
            
            SelectedPlaylistChangedEventArgs realEventArgs = new SelectedPlaylistChangedEventArgs(null, changedItems);
            if (SelectedPlaylistItemChanged != null)
            {
                SelectedPlaylistItemChanged(this, realEventArgs);
            }
            
            RVExportPlaylistDialog.ExportPlaylist(new List<RVPlaylist> {this.SelectedItem});
        }

        void RenamePlaylist(object sender, ExecutedRoutedEventArgs e)
        {
            // The tree item comes from the command parameter, or failing that from the original
            // source. Either one is put into edit mode.
            RVTreeViewItem treeItem = e.Parameter as RVTreeViewItem;
            RVPlaylist playlistItem = null;
            if (treeItem != null) {
                treeItem.IsInEditMode = true;                
                playlistItem = treeItem.DataContext as RVPlaylist;
                
            }
            else if (e.OriginalSource is RVTreeViewItem) {
                treeItem = e.OriginalSource as RVTreeViewItem;
                if (treeItem != null)
                {
                    treeItem.IsInEditMode = true;
                    playlistItem = treeItem.DataContext as RVPlaylist;
                }
            }

            // With more than one playlist selected, the selection is cut down to the one being
            // renamed.
            if(this.SelectedItems != null && playlistItem != null &&
               this.SelectedItems != null && this.SelectedItems.Count > 1)
            {
                TreeView_DeselectAllExcepetThis(playlistItem);
            }
        }

        void SetHotPlaylistBehavior(object sender, ExecutedRoutedEventArgs e)
        {
            // A missing or non-string parameter becomes an empty string, which maps to None and
            // ends the command without changing anything.
            RVHotFolderType behavior = RVSerializerHelper.DeserializeEnum(e.Parameter as String ?? String.Empty, RVHotFolderType.None);
            // The mapping happens in RVSerializerHelper.DeserializeEnum. Any value that maps to
            // None stops the command here.
            if (behavior == RVHotFolderType.None)
            {
                return;
            }
            
            if (this.PART_TreeView != null)
            {
                if( this.SelectedItems.Count > 0) {
                    // Only leaf hot-folder playlists in the selection are changed. Each takes the
                    // new HotFolderType.
                    foreach (RVPlaylist playlist in this.SelectedItems) {
                        if (playlist.IsLeaf && playlist.IsHotFolderPlaylist)
		                {
		                    playlist.HotFolderType = behavior;
                            if (playlist.PlaylistItems != null)
		                    {
                                foreach (IRVPlaylistItem item in playlist.PlaylistItems)
                                {
                                    RVMediaPlaylistItem mediaItem = item as RVMediaPlaylistItem;
                                    if (mediaItem != null && mediaItem.MediaCueItem != null)
		                            {
                                        // Playlist behavior switches every media item to Manual,
                                        // and JukeBox switches every media item to AutoAdvance.
                                        // Any other value changes only HotFolderType and leaves
                                        // the items as they are.
                                        if (behavior == RVHotFolderType.Playlist)
                                        {
                                            mediaItem.MediaCueItem.PlaybackBehavior = RVMediaPlaylistItemType.Manual;
                                        }
                                        else if(behavior == RVHotFolderType.JukeBox)
                                        {
                                            mediaItem.MediaCueItem.PlaybackBehavior = RVMediaPlaylistItemType.AutoAdvance;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
                
        void CanEventsPlaylist(object sender, CanExecuteRoutedEventArgs e)
        {
            // Events can only be opened for a single selected leaf playlist.
            if (this.SelectedItem == null) {
                e.CanExecute = false;
                return;
            }
            RVPlaylist playlist = this.SelectedItem;
            e.CanExecute = playlist != null && playlist.IsLeaf;
        }

        void EventsPlaylist(object sender, ExecutedRoutedEventArgs e)
        {
            var playlist = this.SelectedItem;
            if (playlist != null && playlist.IsLeaf)
            {
                this.OpenPlaylistEvents(playlist);
            }
            e.Handled = true;
        }

        void OpenPlaylistEvents(RVPlaylist playlist)
        {
            RVPlaylistEvent plistEvent = null;
            // Opens the scheduler through its application command with null parameter and target.
            // The scheduler's event list is then read from the view model singleton.
            RVApplicationCommands.OpenSchedulerCommand.Execute(null, null);
            var events = RVPro6SchedulerViewModel.GetInstance().Events;
            if (playlist != null)
            {
                // Looks for the first event in the playlist's own Events whose Parent is this
                // playlist. The result is null if there is none.
                plistEvent = playlist.Events.Where(x => x.Parent == playlist).FirstOrDefault();
            }
        }        
        
        #endregion

        #region Actions
        
        void SelectAll_Executed(object sender, ExecutedRoutedEventArgs e)
        {
                // The selection is rebuilt from scratch. sender must be this control type, because
                // its tree is read through the cast.
                this.SelectedItems.Clear();
                RVPlaylistUserControl control = sender as RVPlaylistUserControl;
                
                RVTreeView treeView = control.PART_TreeView;
                if (treeView != null)
                {
                    // Each top-level item is passed to SelectItemCompletely. The _isAllSelected
                    // flag is then set.
                    foreach (RVPlaylist itemLoop in ((RVTreeView)treeView).Items)
                    {
                        this.SelectItemCompletely(itemLoop);
                    }
                
                    this._isAllSelected = true;

                    List<RVPlaylist> changedItems = new List<RVPlaylist>();
                    changedItems.AddRange(this.SelectedItems);
                    
                    // As in RemovePlaylist, non-leaf entries go to RemoveFromPlayListCollection
                    // before the changed list is sent to listeners.
                    foreach (var item in this.SelectedItems)
                    {
                        if (!item.IsLeaf)
                        {
                           RemoveFromPlayListCollection(item, changedItems);
                        }
                    }
                    
                    if (SelectedPlaylistItemChanged != null)
                    {
                        SelectedPlaylistChangedEventArgs realEventArgs = new SelectedPlaylistChangedEventArgs(null, changedItems);
                        SelectedPlaylistItemChanged(this, realEventArgs); 
                    }
                }
        }
        
        void AddNewFolder(object sender, ExecutedRoutedEventArgs e)
        {
            // Creates a regular folder by calling AddNewPlaylist with false.
            this.AddNewPlaylist(false);
        }

        /// <summary>
        /// Adds the new hot folder.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.Input.ExecutedRoutedEventArgs" /> instance containing the event data.</param>
        void AddNewHotFolder(object sender, ExecutedRoutedEventArgs e)
        {
            // The hot-folder playlist comes from a file browser dialog. Nothing is added unless a
            // playlist is returned.
            RVPlaylist folder = this.OpenFileBrowserDialog();
            if (folder != null)
            {
                // Both change handlers are attached before the playlist is inserted under the
                // current SelectedItem.
                folder.HotFolderFilesChanged += HotFolderPlaylist_HotFolderChanged;
                folder.HotFolderDirectoryChanged += HotFolderDirectory_HotFolderDirectoryChanged;
                this.InsertPlaylist(this.SelectedItem, folder, false);
            }
        }

        /// <summary>
        /// Handles the HotFolderDirectoryChanged event of the HotFolderDirectory control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void HotFolderDirectory_HotFolderDirectoryChanged(object sender, EventArgs e)
        {
            // Marshals the work onto the control's Dispatcher at Background priority. The sender
            // is passed as the playlist argument, so it must be an RVPlaylist when the call runs.
            this.Dispatcher.BeginInvoke(new Action<RVPlaylist>(HotFolderDirectoryChanged), DispatcherPriority.Background, new object[] { sender });
        }

        /// <summary>
        /// Hots the folder directory changed.
        /// </summary>
        /// <param name="playlist">The playlist.</param>
        private void HotFolderDirectoryChanged(RVPlaylist playlist)
        {
            // An empty path is ignored. If the folder has disappeared, the playlist's items are
            // cleared. Otherwise the playlist is refreshed through UpdateHotFolderItem.
            if (!String.IsNullOrEmpty(playlist.HotFolderPath))
            {
                if (!Directory.Exists(playlist.HotFolderPath))
                {
                    playlist.PlaylistItems.Clear();
                    return;
                }

                UpdateHotFolderItem(playlist);
            }
        }

        /// <summary>
        /// Handles the HotFolderChanged event of the HotFolderPlaylist control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="FileSystemEventArgs"/> instance containing the event data.</param>
        private void HotFolderPlaylist_HotFolderChanged(object sender, FileSystemEventArgs e)
        {
            // Queues HotFolderPlaylistChanged at Background priority on the Dispatcher, passing
            // both the sender as the playlist and the file system event arguments.
            this.Dispatcher.BeginInvoke(new Action<RVPlaylist, FileSystemEventArgs>(HotFolderPlaylistChanged), DispatcherPriority.Background, new object[] { sender, e });
        }

        #endregion
    }
}
