/*
 * Builds the playlist tree control in code, prints the editor's active playlist, and answers the
 * drag-and-drop framework's source and target callbacks. On the source side, StartDrag sets
 * IsDraggingOn and FinishDrag clears it. In between, GetDraggedData packages the selection, cut
 * down to its top-most items, together with an empty temp file offered as a file drop. The static
 * file watcher handlers then export the last selected playlist when a file with that name appears
 * or changes outside the temp directory. On the target side, IsValidDataObject, IsDropAllowed and
 * OnDragOver decide whether data is accepted and which drag-over effect is shown, and
 * OnDropCompleted re-raises the selection event.
 */
namespace ProPresenter.UI.Plugin
{
    using ProPresenter.BO.RenderingEngine.Entities;
    using ProPresenter.BO.RenderingEngine.Entities.Interface;
    using ProPresenter.UI.Common;
    using ProPresenter.UI.Common.DragDropFramework;
    using ProPresenter.UI.Tools;
    using System;
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Controls;
    using System.Linq;
    using System.IO;
    using ProPresenter.BO.RenderingEngine.Entities.Enum;
    using ProPresenter.Common;
    using System.Collections.Generic;
    using ProPresenter.UI.Plugin.Print;
    using System.Windows.Controls.Primitives;
    using System.Collections;
    using System.Collections.ObjectModel;
    using System.Windows.Data;
    using System.Windows.Input;
    using System.Windows.Media;
    using System.Windows.Threading;

    public partial class RVPlaylistUserControl : UserControl, IDragSourceAdvisor, IDropTargetAdvisor, INotifyPropertyChanged
    {
        #region Layout

        /// <summary>
        /// Builds the whole visual tree in code; _contentLoaded makes a second call return at once,
        /// so handlers are never attached twice. Every tree item gets a style that adds preview
        /// mouse and key handlers and the tag context menu, which holds the colour picker. Both
        /// menus share one Opened handler. Rows render through RVEditableTextBlock in a
        /// hierarchical template whose children come from PlayLists. The grid gives row 0, the
        /// tree, the remaining height and row 1, the add button, only its own height.
        /// </summary>
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;

            this.RVPlaylistControl = this;
            this.RVPlaylistControl.Loaded += RVPlaylistUserControl_Loaded;

            var playlistContextMenu = new ContextMenu();
            playlistContextMenu.Opened += playlistContextMenu_Opened;

            var tagContextMenu = new ContextMenu();
            tagContextMenu.Opened += playlistContextMenu_Opened;

            var tagColorPickerBtn = new RVColorButton();
            tagColorPickerBtn.SelectedColorUpdated += TagColorPickerBtn_SelectedColorUpdated;
            tagContextMenu.Items.Add(tagColorPickerBtn);

            var treeViewItemStyle = new Style(typeof(RVTreeViewItem));
            treeViewItemStyle.Setters.Add(new EventSetter(UIElement.PreviewMouseDownEvent, new MouseButtonEventHandler(TreeViewItem_PreviewMouseDown)));
            treeViewItemStyle.Setters.Add(new EventSetter(UIElement.PreviewKeyDownEvent, new KeyEventHandler(TreeViewItem_PreviewKeyDown)));
            treeViewItemStyle.Setters.Add(new Setter(FrameworkElement.ContextMenuProperty, tagContextMenu));

            var displayTextFactory = new FrameworkElementFactory(typeof(RVEditableTextBlock));
            displayTextFactory.AddHandler(UIElement.GotFocusEvent, new RoutedEventHandler(DisplayText_GotFocus));
            var playlistItemTemplate = new HierarchicalDataTemplate(typeof(RVPlaylist))
            {
                ItemsSource = new Binding("PlayLists"),
                VisualTree = displayTextFactory
            };

            PART_Container = new Grid();
            PART_Container.RowDefinitions.Add(new RowDefinition());
            PART_Container.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            PART_TreeView = new RVTreeView();
            PART_TreeView.AllowDrop = true;
            PART_TreeView.ItemTemplate = playlistItemTemplate;
            PART_TreeView.ItemContainerStyle = treeViewItemStyle;
            PART_TreeView.ContextMenu = playlistContextMenu;
            PART_TreeView.KeyDown += View_KeyDown;
            PART_TreeView.PreviewMouseLeftButtonUp += TreeView_PreviewMouseLeftButtonUp;
            PART_TreeView.PreviewMouseRightButtonDown += PART_TreeView_PreviewMouseRightButtonDown;
            PART_TreeView.Drop += PART_TreeView_Drop;
            PART_Container.Children.Add(PART_TreeView);

            AddButtonsGrid = new Grid();
            Grid.SetRow(AddButtonsGrid, 1);
            PART_AddButtonControl = new RVAddPlaylistButton();
            AddButtonsGrid.Children.Add(PART_AddButtonControl);
            PART_Container.Children.Add(AddButtonsGrid);

            this.Content = PART_Container;
        }

        #endregion Layout

        #region Public Delegates

        public delegate void AddFolderData(string path, RVPlaylist targetPlaylist);

        public delegate void AddUpdates(bool hasUpdates, bool hasConflict);

        public delegate void PasteClipboardData();

        public delegate void UpdatePuchasedPlaylist(RVPlaylist purchasedPlayList, List<string> fileFullPath);

        #endregion

        #region Private Methods

        /// <summary>
        /// Print command handler. It gathers the presentation and group arrangement of every
        /// printable item in the editor's active playlist and sends them to the printing manager in
        /// one call. When there are no items at all, it shows a message box instead.
        /// </summary>
        private void PrintPlaylist(object sender, ExecutedRoutedEventArgs e)
        {
            // Prints from the editor's active playlist, whichever tree this control shows.
            var layoutVM = ViewModel.RVLayoutViewModel.GetLayoutViewModel();
            // ToList copies the items, so the loop below works on a snapshot of the active
            // playlist.
            var activePlayitems = layoutVM.EditorVM.ActivePlaylist.ActivePlaylistItems.ToList();

            var presentationInfos = new List<Print.PrintPresentationInfo>();
            // The check counts all items, printable or not, so a list of only non-printable items
            // reaches the print call with an empty list.
            if (activePlayitems.Count > 0)
            {
                foreach (var item in activePlayitems)
                {
                    // Only these three item types carry a presentation and arrangement; other
                    // items are skipped, as are ones with no presentation document.
                    if (item is BO.RenderingEngine.Entities.RVPresentationPlaylistItem)
                    {
                        var song = item as BO.RenderingEngine.Entities.RVPresentationPlaylistItem;
                        if (song.PresentationDocumentItem != null)
                        {
                            presentationInfos.Add(new Print.PrintPresentationInfo
                            {
                                Presentation = song.PresentationDocumentItem,
                                GroupArrangement = song.GroupArrangement
                            });
                        }
                    }
                    else if (item is BO.RenderingEngine.Entities.RVPCOPlanSongPlaylistItem)
                    {
                        var playlistSong = item as BO.RenderingEngine.Entities.RVPCOPlanSongPlaylistItem;
                        if (playlistSong.PresentationDocumentItem != null)
                        {
                            presentationInfos.Add(new Print.PrintPresentationInfo
                            {
                                Presentation = playlistSong.PresentationDocumentItem,
                                GroupArrangement = playlistSong.GroupArrangement
                            });
                        }
                    }
                    else if (item is BO.RenderingEngine.Entities.RVPCOPlanItemPlaylistItem)
                    {
                        var itemPlaylist = item as BO.RenderingEngine.Entities.RVPCOPlanItemPlaylistItem;
                        if (itemPlaylist.PresentationDocumentItem != null)
                        {
                            presentationInfos.Add(new Print.PrintPresentationInfo
                            {
                                Presentation = itemPlaylist.PresentationDocumentItem,
                                GroupArrangement = itemPlaylist.GroupArrangement
                            });
                        }
                    }
                }

                // All collected presentations go to the printer together, in playlist order.
                Print.PrintingManager.PrintPresentations(presentationInfos);
            }
            else
            {
                RVMessageBox.Show("There are no printable items now.",
                                    RVMessageButtons.OK);
            }
        }
        #endregion

        #region IDragSourceAdvisor Memebers

        /// <summary>
        /// IsDraggingOn stays true from StartDrag until the drag ends.
        /// </summary>
        public void FinishDrag(FrameworkElement sender, DragDropEffects finalEffects)
        {
            IsDraggingOn = false;
        }

        public RVDataObject GetDraggedData(FrameworkElement sender, DragDropMouseEventArgs e)
        {
            RVDataObject retObject = null;
            // Hit-tests the pointer position, relative to the tree, to find the row being dragged.
            var source = this.GetItemAtLocation(e.GetPosition(this.PART_TreeView));
            // Selecting the row and making it SelectedItem means the dragged row is also the one
            // CreateTempFileToExport names the file after.
            source.IsSelected = true;
            this.SelectedItem = source;

            // Dragging an unselected row still drags it: the row under the pointer is forced into
            // the selection first.
            if (!this.SelectedItems.Contains(source))
            {
                this.SelectedItems.Add(source);
            }

            // Descendants of selected folders are pruned, so only top-most items travel and a
            // folder carries its own children.
            _draggedDataList = new System.Collections.Generic.List<RVPlaylist>(this.SelectedItems);
            // Loops over the original selection while removing from the copy, so the collection
            // being looped over never changes. Example: with folder F and its leaf L selected, the
            // list starts as [F, L]; F is not a leaf, so L is removed and only F travels.
            foreach (RVPlaylist item in this.SelectedItems)
            {
                if (!item.IsLeaf)
                {
                    RemoveFromPlayListCollection(item, _draggedDataList);
                }
            }
            // The pruned list is stored under the playlist-collection format, which IsDropAllowed
            // and IsValidDataObject look for.
            retObject = new RVDataObject(RVDataFormats.RVPlayListCollection, _draggedDataList);
            // Counts the whole selection, including items pruned from the dragged list.
            retObject.ItemCount = this.SelectedItems.Count;
            
            string path;
            // Adding FileDrop lets the drag leave the application; the drop target then receives
            // the named empty file.
            if (this.CreateTempFileToExport(out path))
            {
                System.Collections.Generic.List<string> fileNames = new System.Collections.Generic.List<string>();
                fileNames.Add(path);
                // The file-drop array holds the single temp path.
                retObject.DraggedData.SetData(DataFormats.FileDrop, fileNames.ToArray());
            }
            return retObject;

        }

        /// <summary>
        /// Creates an empty file in the temp directory, named after the selected playlist plus the
        /// bundle extension, for GetDraggedData to offer as FileDrop. Path separators become "-" so
        /// the name stays one file name: "Sunday/AM" gives "Sunday-AM" plus the extension. Returns
        /// false when nothing is selected or the file cannot be created.
        /// </summary>
        private bool CreateTempFileToExport(out string path)
        {
            string filename = string.Empty;
            path = string.Empty;
            try
            {
                if (this.SelectedItem != null)
                {
                    filename = this.SelectedItem.Name;
                    if (filename.Contains(Path.DirectorySeparatorChar) ||
                                    filename.Contains(Path.AltDirectorySeparatorChar))
                    {
                        filename = filename.Replace(Path.DirectorySeparatorChar.ToString(),
                                                      "-").Replace(Path.AltDirectorySeparatorChar.ToString(), "-"); ;
                    }

                    // The bundle extension is added after the dashes replace the separators, so a
                    // name such as "Sunday/AM" becomes "Sunday-AM" followed by the extension.
                    filename += RVFileExtensions.PRO6PL_BUNDLE;

                    var tempPath = Path.Combine(Path.GetTempPath(), filename);
                    path = tempPath;
                    // File.Create inside an empty using block creates or truncates the file and
                    // closes its handle at once, leaving a zero-length file.
                    using (var tempFile = File.Create(tempPath))
                    { }

                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                // Any failure, for example a name with characters not allowed in a path, returns
                // false, and the drag then carries no file drop.
                return false;
            }
        }

        /// <summary>
        /// DesktopFileWatcher_Changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void DesktopFileWatcher_Changed(object sender, FileSystemEventArgs e)
        {
            var filePath = e.FullPath;
            string[] splittedPath = null;
            string fileName = string.Empty;
            string playlistName = string.Empty;
            string ExportPath = string.Empty;

            try
            {
                // Splits on whichever separator the path holds, the alternate one first; the last
                // piece is taken as the file name.
                if (filePath.Contains(Path.AltDirectorySeparatorChar))
                {
                    splittedPath = filePath.Split(Path.AltDirectorySeparatorChar);
                }
                else if (filePath.Contains(Path.DirectorySeparatorChar))
                {
                    splittedPath = filePath.Split(Path.DirectorySeparatorChar);
                }

                fileName = splittedPath[splittedPath.Count() - 1];
                // The latest selection is static and shared by every tree instance, so this
                // exports whatever was selected last in any tree. With nothing selected it returns
                // without exporting.
                if (_latestSelectedItemInAllTreeViewInstant != null)
                {
                    playlistName = _latestSelectedItemInAllTreeViewInstant.Name;

                    if (playlistName.Contains(Path.DirectorySeparatorChar) ||
                        playlistName.Contains(Path.AltDirectorySeparatorChar))
                    {
                        playlistName = playlistName.Replace(Path.DirectorySeparatorChar.ToString(),
                                                     "-").Replace(Path.AltDirectorySeparatorChar.ToString(), "-");
                    }

                    // Appends the bundle extension only when the name lacks it, so the result
                    // matches the file name CreateTempFileToExport builds.
                    if (!RVFilePath.ExtensionMatches(playlistName, RVFileExtensions.PRO6PL_BUNDLE))
                    {
                        playlistName += RVFileExtensions.PRO6PL_BUNDLE;
                    }
                }
                else
                {
                    return;
                }

                // Paths under the temp directory are skipped, so the empty drag file itself never
                // triggers an export.
                if (fileName == playlistName && !filePath.Contains(Path.GetTempPath()))
                {
                    // Removing the file name leaves the folder part, so "D:\Out\Sunday-AM.bundle"
                    // gives "D:\Out\", which must exist before Export runs.
                    ExportPath = filePath.Replace(fileName, "");
                    if (System.IO.Directory.Exists(ExportPath))
                    {
                        // Export receives the watched file's full path as its destination, with
                        // the latest selected playlist as the only entry.
                        BO.RenderingEngine.Entities.RVPlaylistDocument.Export(
                            new System.Collections.Generic.List<BO.RenderingEngine.Entities.RVPlaylist>() 
                                            { _latestSelectedItemInAllTreeViewInstant }, filePath);
                    }
                }
            }
            catch (Exception ex)
            {
                // Logs the paths and names involved, wrapping the original exception.
                var errorString = "FullPath : " + filePath + " ,fileName : " + fileName + " ,playlistName : " + playlistName + " , ExportPath :" + ExportPath;
                var e1 = new Exception(errorString, ex);
                RVLogManager.Logger.Error(e1.ToString());
            }
        }

        /// <summary>
        /// DesktopFileWatcher_Created
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void DesktopFileWatcher_Created(object sender, FileSystemEventArgs e)
        {
            // Runs the same steps as the Changed handler, triggered when the file first appears
            // instead of when it changes.
            var filePath = e.FullPath;
            string[] splittedPath = null;
            string fileName = string.Empty;
            string playlistName = string.Empty;
            string ExportPath = string.Empty;

            try
            {
                if (filePath.Contains(Path.AltDirectorySeparatorChar))
                {
                    splittedPath = filePath.Split(Path.AltDirectorySeparatorChar);
                }
                else if (filePath.Contains(Path.DirectorySeparatorChar))
                {
                    splittedPath = filePath.Split(Path.DirectorySeparatorChar);
                }

                fileName = splittedPath[splittedPath.Count() - 1];
                if (_latestSelectedItemInAllTreeViewInstant != null)
                {
                    playlistName = _latestSelectedItemInAllTreeViewInstant.Name;

                    if (playlistName.Contains(Path.DirectorySeparatorChar) ||
                        playlistName.Contains(Path.AltDirectorySeparatorChar))
                    {
                        playlistName = playlistName.Replace(Path.DirectorySeparatorChar.ToString(),
                                                     "-").Replace(Path.AltDirectorySeparatorChar.ToString(), "-");
                    }

                    if (!RVFilePath.ExtensionMatches(playlistName, RVFileExtensions.PRO6PL_BUNDLE))
                    {
                        playlistName += RVFileExtensions.PRO6PL_BUNDLE;
                    }
                }
                else
                {
                    return;
                }

                // Skips the temp directory so the drag file created on drag start does not export
                // onto itself.
                if (fileName == playlistName && !filePath.Contains(Path.GetTempPath()))
                {
                    ExportPath = filePath.Replace(fileName, "");
                    // Export runs only when the folder part names an existing directory.
                    if (System.IO.Directory.Exists(ExportPath))
                    {
                        BO.RenderingEngine.Entities.RVPlaylistDocument.Export(new List<BO.RenderingEngine.Entities.RVPlaylist>() { _latestSelectedItemInAllTreeViewInstant }, filePath);
                    }
                }
            }
            catch (Exception ex)
            {
                var errorString = "FullPath : " + filePath + " ,fileName : " + fileName + " ,playlistName : " + playlistName + " , ExportPath :" + ExportPath;
                var e1 = new Exception(errorString, ex);
                RVLogManager.Logger.Error(e1.ToString());
            }
        }

        /// <summary>
        /// Recursively removes every descendant of the folder from the list. A subfolder is removed
        /// after its own subtree.
        /// </summary>
        public void RemoveFromPlayListCollection(RVPlaylist FolderRVPlaylist, List<RVPlaylist> SelectedPlayListCollection)
        {
            // Children are visited in order. For folder A holding leaf a1 and subfolder B with
            // leaf b1, the removals are a1, then b1, then B. A itself is never removed here, which
            // keeps the selected folder in the dragged list.
            foreach (RVPlaylist playlist in FolderRVPlaylist.PlayLists)
            {
                if (playlist.IsLeaf)
                {
                    if (SelectedPlayListCollection.Contains(playlist))
                    {
                        SelectedPlayListCollection.Remove(playlist);
                    }
                }
                else
                {
                    RemoveFromPlayListCollection(playlist, SelectedPlayListCollection);
                    if (SelectedPlayListCollection.Contains(playlist))
                    {
                        SelectedPlayListCollection.Remove(playlist);
                    }
                }
            }
        }

        public DragDropEffects GetSupportedEffects(FrameworkElement sender, DragDropMouseEventArgs e)
        {
            // The source offers only Move, although GetEffects accepts all effects.
            return DragDropEffects.Move;
        }

        public void StartDrag(FrameworkElement sender, System.Windows.DataObject data, DragDropEffects allowedEffects)
        {
            IsDraggingOn = true;
        }

        #endregion IDragSourceAdvisor Memebers

        #region IDropTargetAdvisor Members

        private bool IsDropAllowed(DragEventArgs e)
        {
            // Playlist collections are accepted anywhere; other data needs a leaf, non-PCO
            // playlist under the pointer.
            if (e.Data.GetDataPresent(RVDataFormats.RVPlayListCollection))
            {
                return true;
            }

            // Resolves the item under the pointer for this drag event.
            var sourceItemContainer = GetTreeViewTargetItem(e);

            var playList = sourceItemContainer as RVPlaylist;
            // Empty space, folders and playlists with IsPcoPlaylist set all refuse data that is
            // not a playlist collection.
            if (playList == null || !playList.IsLeaf || playList.IsPcoPlaylist)
            {
                return false;
            }

            // Tags reject non-empty media data. Other payloads are accepted on tags.
            if (playList.IsTag)
            {
                IList mediaDataList = null;
                if (e.Data.GetDataPresent(typeof(MediaData).FullName))
                {
                    // MediaData is looked up with its type's full name as the format key, matching
                    // the check in IsValidDataObject.
                    var mediaData = (MediaData)e.Data.GetData(typeof(MediaData).FullName);
                    mediaDataList = mediaData.Collection;
                }
                if (mediaDataList != null && mediaDataList.Count > 0)
                {
                    return false;
                }
            }

            return true;
        }

        private bool IsDragAllowed(DragDropMouseEventArgs e)
        {
            var retVal = false;
            //To avoid the IndexOfOutRange BUG, when user triggers the drag on RVTreeView when there is no playlist by mistake
            var existTreeViewItem = GetItemContainerAtLocation(e.GetPosition(this.PART_TreeView));
            // Both hit tests use the same point: the container supplies the edit-mode state and
            // the data item supplies the IsDefault flag.
            var clickedPlaylist = GetItemAtLocation(e.GetPosition(this.PART_TreeView));

            // The default playlist cannot be dragged. A row must be under the pointer and not in
            // edit mode.
            if (clickedPlaylist == null || !clickedPlaylist.IsDefault)
            {
                if (existTreeViewItem != null)
                {
                    if (!existTreeViewItem.IsInEditMode)
                    {
                        retVal = true;
                    }
                }
            } 
            return retVal;
        }

        private bool OnDragOver(DragEventArgs e)
        {
            // The effect is chosen by data format; this always returns true, so it never refuses
            // the drag itself.
            var behaviour = DragDropManager.GetDragSourceBehaviour(this.PART_TreeView) as TreeViewBehaviour;
            // The checks run in order, so the first format found decides the effect. A drag built
            // by GetDraggedData holds both a playlist collection and a file drop, and it shows the
            // import effect through the collection branch. Media, selected-item collections, DVD
            // clips and library items show the remove effect, and unknown data shows none.
            if (e.Data.GetDataPresent(typeof(RVPlaylist).FullName))
            {
                behaviour.TreeViewDragOverEffects = DragOverEffectsForPlayListUserControl.ImportOnDragEnter;
            }
            else if (e.Data.GetDataPresent(RVDataFormats.RVPlayListCollection))
            {
                behaviour.TreeViewDragOverEffects = DragOverEffectsForPlayListUserControl.ImportOnDragEnter;
            }
            else if (e.Data.GetDataPresent(typeof(MediaData).FullName) ||
                      e.Data.GetDataPresent("System.Windows.Controls.SelectedItemCollection") ||
                      e.Data.GetDataPresent(RVDataFormats.DVDClipsList) ||
                      e.Data.GetDataPresent(RVDataFormats.RVLibraryItems))
            {
                behaviour.TreeViewDragOverEffects = DragOverEffectsForPlayListUserControl.RemoveOnDragEnter;
            }
            else if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                behaviour.TreeViewDragOverEffects = DragOverEffectsForPlayListUserControl.ImportOnDragEnter;
            }
            else
            {
                behaviour.TreeViewDragOverEffects = DragOverEffectsForPlayListUserControl.NoEffect;
            }

            return true;
        }

        public DragDropEffects GetEffects(FrameworkElement sender, System.Windows.IDataObject obj)
        {
            // The target accepts every effect; a drag from this tree still gets only Move, because
            // the source offers nothing else.
            return DragDropEffects.All;
        }

        public bool IsValidDataObject(FrameworkElement sender, System.Windows.IDataObject obj)
        {
            var isValid = false;

            // Any single format in this list makes the data valid; the collection check below can
            // then take that back.
            if (obj.GetDataPresent(DataFormats.FileDrop) ||
                obj.GetDataPresent(typeof(MediaData).FullName) ||
                obj.GetDataPresent(typeof(RVPlaylist).FullName) ||
                obj.GetDataPresent(RVDataFormats.DVDClipsList) ||
                obj.GetDataPresent(RVDataFormats.RVPlayListCollection) ||
                obj.GetDataPresent("System.Windows.Controls.SelectedItemCollection"))
            {
                isValid = true;
            }
            // A collection is rejected only when every playlist comes from a document of a
            // different type; a mixed set stays valid.
            if (obj.GetDataPresent(RVDataFormats.RVPlayListCollection))
            {
                var playListCollection = obj.GetData(RVDataFormats.RVPlayListCollection) as List<RVPlaylist>;
                if (playListCollection != null)
                {
                    // Example: this tree's document type is T, and the list holds playlists from
                    // documents of types T and U. Not all of them differ from T, so the data stays
                    // valid. A list from U documents alone is rejected, even if it also carries a
                    // file drop.
                    if (playListCollection.All(playlist => !playlist.ParentPlaylistDocument.DocumentType.Equals(this.PlaylistDocument.DocumentType)))
                    {
                        isValid = false;
                    }
                }
            }
            return isValid;
        }

        public void OnDropCompleted(FrameworkElement sender, DragEventArgs e)
        {
            // No single item is passed; listeners receive the selection as it stands after the
            // drop.
            SelectedPlaylistChangedEventArgs args = new SelectedPlaylistChangedEventArgs(null, this.SelectedItems);
            if (SelectedPlaylistItemChanged != null)
            {
                // Raised only when someone subscribes; the args carry the whole selection and no
                // single item.
                SelectedPlaylistItemChanged(this, args);
            }
        }

        private void PART_TreeView_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            var treeView = sender as RVTreeView;
            if (treeView != null)
            {
                // Redraws the tree on every scroll change.
                treeView.InvalidateVisual();
            }
        }

        private void PART_TreeView_PreviewMouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            RVPlaylist newPlaylist;
            RVPlaylist oldPlaylist;
            // The hit test resolves the row under the pointer before the tree's own handling, so a
            // right click selects that row alone.
            this.FetchSelectedPlaylist(e, out newPlaylist, out oldPlaylist);
            if (newPlaylist != null)
            {
                // Clears the select-all state before the single-row selection replaces it.
                this._isAllSelected = false;
                this.SelectSingleItem(newPlaylist);
                this.RemoveNonLeafItemsFromSelectedPlayList(oldPlaylist);
                this.UpdateVisualState();
            }
            else if (this._isAllSelected)
            {
                this._isAllSelected = false;
                this.TreeView_DeselectAll();
            }
        }

        private void FetchSelectedPlaylist(MouseButtonEventArgs e, out RVPlaylist newPlaylist, out RVPlaylist oldPlaylist)
        {
            // HitTest returns the topmost visual at the point, or null when the point hits nothing
            // in the tree.
            HitTestResult result = VisualTreeHelper.HitTest(this.PART_TreeView, e.GetPosition(this.PART_TreeView));
            RVTreeViewItem treeViewItem = null;
            newPlaylist = null;
            oldPlaylist = null;
            if (result != null)
            {
                // Walks up from the hit element so clicks on the text inside a row still resolve
                // to its item.
                treeViewItem = RVHelper.FindVisualParent<RVTreeViewItem>(result.VisualHit);
                if (treeViewItem != null)
                {
                    // The row's DataContext is its playlist; any other context leaves newPlaylist
                    // null, and the caller then treats the click as landing on empty space.
                    newPlaylist = treeViewItem.DataContext as RVPlaylist;
                }
            }
        }
        #endregion IDropTargetAdvisor Members

        #region Event Handlers
        #region PART_TreeView

        void TagColorPickerBtn_SelectedColorUpdated(object sender, RoutedEventArgs e)
        {
            SelectedPlaylistChangedEventArgs args;

            // Re-raises the selection change so listeners pick up the new tag colour.
            args = new SelectedPlaylistChangedEventArgs(this.SelectedItem, this.SelectedItems);
            if (SelectedPlaylistItemChanged != null)
            {
                SelectedPlaylistItemChanged(this, args);
            }
        }

        #endregion PART_TreeView
        #endregion Event Handlers

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged
        {
            add { om += value; }
            remove { om -= value; }
        }

        private void OnPropertyChanged(string propertyName)
        {
            // With no subscribers the stored delegate is null, and nothing is raised.
            if (this.om != null)
            {
                this.om(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion INotifyPropertyChanged Members
        #region Event Handlers
        /// <summary>
        /// Selects all text when a name field takes focus; Handled stops the event bubbling
        /// further.
        /// </summary>
        private void DisplayText_GotFocus(object sender, RoutedEventArgs e)
        {
            // This handler is attached to each row's RVEditableTextBlock in InitializeComponent.
            // GotFocus bubbles up from the TextBox that BeginEdit focuses, so a rename starts with
            // the whole old name selected.
            var txtBx = e.OriginalSource as TextBox;
            txtBx.SelectAll();
            e.Handled = true;
        }
        #endregion Event Handlers
    }
}
