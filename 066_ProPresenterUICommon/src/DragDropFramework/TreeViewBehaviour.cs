/*
 * Gives a tree view drag-and-drop behaviour, acting both as the drag source and as the drop
 * target. On the source side, a hit test finds the item under the pointer, and data, effects and
 * drag start and finish go to an advisor fetched lazily from DragDropManager, with simple
 * fallbacks when there is none. On the target side, OnDragOver resets its flags on every event,
 * scrolls near the edges and runs the caller's DragOver hook. It then uses the
 * TreeViewDragOverEffects mode and the pointer's position on the hovered playlist row to draw
 * either an outline adorner (drop into) or an insertion line (drop between). The two adorner
 * fields hold at most one adorner each, and every drawing path removes the old one first.
 * UndoEffects clears both on drag leave, on drag finish or when nothing can be dropped.
 */
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.Common;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Shapes;

namespace ProPresenter.UI.Common.DragDropFramework
{
    /// <summary>
    /// Holds one drag source and one drop target at a time, set through the Register and Unregister
    /// methods; the Unregister methods clear the field whatever argument is passed.
    /// </summary>
    public class TreeViewBehaviour : IDragSourceBehaviour, IDropTargetBehaviour
    {
        /// <summary>
        /// Holds null when the registered element is not an ItemsControl, because it is assigned
        /// with a cast using "as".
        /// </summary>
        private ItemsControl _dragSource;
        private IDragSourceAdvisor _dragSourceAdvisor;
        private FrameworkElement _dropTarget;
        private IDropTargetAdvisor _dropTargetAdvisor;
        /// <summary>
        /// Is updated from the hit test in OnDragOver only when that test returns a result, so a
        /// miss keeps the previous value.
        /// </summary>
        private RVTreeView _itemContainer;
        /// <summary>
        /// Only one insertion line and one outline are kept, so each can be detached before a new
        /// one is drawn.
        /// </summary>
        private InsertionAdorner _insertionAdorner;
        private RoundedRectangleAdorner _roundedRectangleAdorner;
        /// <summary>
        /// These four flags are reset at the start of every OnDragOver and then set by the folder
        /// and leaf helpers during the same event.
        /// </summary>
        private bool _showRoundAdorner = true;
        private bool _showInsertionAdorner = true;
        private bool _addAsAParallelNode = false;
        private bool _isAdornerAlreadyOnParent = false;
        /// <summary>
        /// Set to true when the pointer is in the top band of a folder, or over the top half of a
        /// non-default item; reset on each drag-over event.
        /// </summary>
        public bool insertTopLevel = false;

        /// <summary>
        /// Optional hooks supplied by the caller; when they are null, the methods below use their
        /// own defaults.
        /// </summary>
        public Func<DragDropMouseEventArgs, bool> IsDragAllowed = null;
        public Func<DragEventArgs, bool> IsDropAllowed = null;
        public Func<DragEventArgs, bool> DragOver = null;

        public DragOverEffectsForPlayListUserControl TreeViewDragOverEffects { get; set; }

        #region IDragSourceBehaviour Members

        /// <summary>
        /// Is resolved on first use and then cached; a null result is not cached, so it is looked
        /// up again on the next access.
        /// </summary>
        public IDragSourceAdvisor DragSourceAdvisor
        {
            get
            {
                if (_dragSourceAdvisor == null)
                    _dragSourceAdvisor = DragDropManager.GetDragSourceAdvisor(_dragSource);
                return _dragSourceAdvisor;
            }
        }

        /// <summary>
        /// OnDragOver resets this before the DragOver hook runs, so only a value set during the
        /// current event counts; it also selects the longer insertion line.
        /// </summary>
        public bool AddAsAParallelNode
        {
            get { return _addAsAParallelNode; }
            set { _addAsAParallelNode = value; }
        }

        public void RegisterDragSource(FrameworkElement dragSource)
        {
            _dragSource = dragSource as ItemsControl;
        }

        public void UnregisterDragSource(FrameworkElement dragSource)
        {
            _dragSource = null;
        }

        public FrameworkElement DragSource
        {
            get { return _dragSource; }
        }

        #endregion

        #region IDropTargetBehaviour Members

        public IDropTargetAdvisor DropTargetAdvisor
        {
            get
            {
                if (_dropTargetAdvisor == null)
                    _dropTargetAdvisor = DragDropManager.GetDropTargetAdvisor(_dropTarget);
                return _dropTargetAdvisor;
            }
        }

        /// <summary>
        /// Without an IsDropAllowed hook, every file drop is refused.
        /// </summary>
        public bool CanDropFile(DragEventArgs e)
        {
            if (IsDropAllowed != null)
            {
                return IsDropAllowed(e);
            }
            return false;
        }

        /// <summary>
        /// Both checks must pass; when the hit test fails, the IsDragAllowed hook is not called
        /// because &amp;&amp; stops early.
        /// </summary>
        public bool IsDraggable(DragDropMouseEventArgs pt)
        {
            bool isFileDraggable = CheckHitTest(pt);
            //Check if any other Media has attached to this event
            if (IsDragAllowed != null)
            {
                isFileDraggable = isFileDraggable && IsDragAllowed(pt);
            }
            return isFileDraggable;
        }

        /// <summary>
        /// Drag may start only when the visual under the pointer has a TreeViewItem ancestor, so
        /// clicks on empty space in the tree do not begin a drag.
        /// </summary>
        private bool CheckHitTest(DragDropMouseEventArgs pt)
        {
            bool isFileDraggable = false;
            RVTreeView _itemContainer = _dragSource as RVTreeView;
            HitTestResult htr = GetVisualHitItemsContainer(pt, _itemContainer);
            if (htr != null)
            {
                //Source item 
                TreeViewItem draggedTVItem = htr.VisualHit.FindVisualParent<TreeViewItem>();
                if (draggedTVItem != null)
                {
                    isFileDraggable = true;
                }
            }
            return isFileDraggable;
        }

        /// <summary>
        /// The hit test runs against the tree's ItemsPresenter, using the pointer position relative
        /// to it; the result is null when there is no presenter or nothing is hit.
        /// </summary>
        private static HitTestResult GetVisualHitItemsContainer(DragDropMouseEventArgs pt, RVTreeView treeview)
        {
            HitTestResult htr = null;
            ItemsPresenter itemsPresenter = treeview.FindVisualChild<ItemsPresenter>(typeof(ItemsPresenter));
            if (itemsPresenter != null)
            {
                htr = VisualTreeHelper.HitTest(itemsPresenter, pt.GetPosition(itemsPresenter));
            }
            return htr;
        }

        /// <summary>
        /// Returns null when nothing is hit, and a new empty TreeViewItem when something is hit but
        /// it has no TreeViewItem ancestor.
        /// </summary>
        public UIElement GetDraggedElement(DragDropMouseEventArgs pt)
        {
            TreeViewItem itemContainer = null;
            RVTreeView _itemContainer = _dragSource as RVTreeView;
            HitTestResult htr = GetVisualHitItemsContainer(pt, _itemContainer);
            if (htr != null)
            {
                //Source item 
                itemContainer = htr.VisualHit.FindVisualParent<TreeViewItem>();
                if (itemContainer == null)
                {
                    itemContainer = new System.Windows.Controls.TreeViewItem();
                }
            }
            return itemContainer;
        }

        /// <summary>
        /// Without an advisor, only Copy is offered.
        /// </summary>
        public DragDropEffects GetSupportedEffects(DragDropMouseEventArgs e)
        {
            if (DragSourceAdvisor != null)
                return DragSourceAdvisor.GetSupportedEffects(_dragSource, e);

            return DragDropEffects.Copy;
        }

        /// <summary>
        /// Without an advisor, the fallback wraps the source's DataContext under its
        /// assembly-qualified type name as the format key.
        /// </summary>
        public RVDataObject GetDraggedData(DragDropMouseEventArgs e)
        {
            if (DragSourceAdvisor != null)
                return DragSourceAdvisor.GetDraggedData(_dragSource, e);

            RVDataObject draggedData = null;
            object draggedObject = _dragSource.DataContext;
            var typeName = draggedObject.GetType().AssemblyQualifiedName;
            draggedData = new RVDataObject(typeName, draggedObject);

            return draggedData;
        }

        public void StartDrag(DataObject data, DragDropEffects allowedEffects)
        {
            if (DragSourceAdvisor != null)
                DragSourceAdvisor.StartDrag(_dragSource, data, allowedEffects);
        }

        /// <summary>
        /// Adorners are cleared after the advisor has run, whether or not an advisor exists.
        /// </summary>
        public void FinishDrag(DragDropEffects finalEffects)
        {
            if (DragSourceAdvisor != null)
                DragSourceAdvisor.FinishDrag(_dragSource, finalEffects);

            UndoEffects();
        }

        public FrameworkElement DropTarget
        {
            get { return _dropTarget; }
        }

        public void RegisterDropTarget(FrameworkElement dropTarget)
        {
            _dropTarget = dropTarget;
        }

        public void UnregisterDropTarget(FrameworkElement dropTarget)
        {
            _dropTarget = null;
        }

        /// <summary>
        /// Without an advisor, the target reports Copy and accepts any data object.
        /// </summary>
        public DragDropEffects GetEffects(IDataObject obj)
        {
            if (DropTargetAdvisor != null)
                return DropTargetAdvisor.GetEffects(this.DropTarget, obj);

            return DragDropEffects.Copy;
        }

        public bool IsValidDataObject(IDataObject obj)
        {
            if (DropTargetAdvisor != null)
                return DropTargetAdvisor.IsValidDataObject(this.DropTarget, obj);
            return true;
        }

        /// <summary>
        /// Scrolls automatically during a drag, and only when the event source is an RVTreeView
        /// that has an RVScrollViewer inside it.
        /// </summary>
        private void ScrollTreeView(System.Windows.DragEventArgs e)
        {
            //Scroll TreeView
            RVTreeView itemContainer = e.Source as RVTreeView;
            if (itemContainer != null)
            {
                ScrollViewer scrollViewer = itemContainer.FindVisualChild<RVScrollViewer>(typeof(RVScrollViewer));
                if (scrollViewer != null)
                {
                    // There is a 25-pixel hot band at the top and at the bottom. For example, with
                    // a height of 300 and Y = 290, Y is above 275, so the offset grows by 45 (25 ×
                    // 1.8); with Y = 10, it shrinks by 45.
                    double dyscrollRef = 25;
                    double mousePosition_Yaxis = e.GetPosition(itemContainer).Y;
                    double dy = 25 * 1.8;
                    if (mousePosition_Yaxis < dyscrollRef)
                        scrollViewer.ScrollToVerticalOffset(scrollViewer.VerticalOffset - dy);
                    else if (mousePosition_Yaxis > itemContainer.ActualHeight - dyscrollRef)
                        scrollViewer.ScrollToVerticalOffset(scrollViewer.VerticalOffset + dy);
                }
            }
        }

        public void OnDragOver(System.Windows.DragEventArgs e)
        {
            // The defaults for each event are an outline and no insertion line, with no parallel
            // or top-level insert. The helpers below override them, so no state from a previous
            // event carries over.
            _addAsAParallelNode = false;
            insertTopLevel = false;
            _showInsertionAdorner = false;
            _showRoundAdorner = true;
            _isAdornerAlreadyOnParent = false;
            ScrollTreeView(e);
            //To allow other Media for eg. Searchbox to act on drag Over
            if (DragOver != null)
            {
                DragOver(e);
            }
            Grid dragOnItem = null;
            // Hit-tests the original source at the pointer position relative to itself, to find
            // the nearest tree and the row Grid under the pointer.
            HitTestResult htr = VisualTreeHelper.HitTest(e.OriginalSource as Visual,
                                                          e.GetPosition(e.OriginalSource as IInputElement));
            if (htr != null)
            {
                _itemContainer = htr.VisualHit.FindVisualParent<RVTreeView>();
            }
            // If the pointer is not over any tree view, all feedback is cleared and no further
            // checks are made.
            if (_itemContainer == null)
            {
                UndoEffects();
                return;
            }

            if (htr != null)
            {
                dragOnItem = htr.VisualHit.FindVisualParent<Grid>();
                var parentitem = dragOnItem.FindVisualParent<RVTreeViewItem>();
                // Hovering over an item that is not visible switches the mode to None. This writes
                // the public property, so the None mode stays for later events until something
                // sets it again.
                if (parentitem != null && parentitem.IsVisible == false)
                {
                    TreeViewDragOverEffects = DragOverEffectsForPlayListUserControl.None;
                }
            }

            // Drop-into mode outlines a playlist row; drop-between mode draws insertion lines;
            // None clears everything. Any other mode draws nothing here.
            if (TreeViewDragOverEffects == DragOverEffectsForPlayListUserControl.DropInsidefolderEffect)
            {
                OnDragOver_Media_FileDrop(dragOnItem, e);
            }
            else if (TreeViewDragOverEffects == DragOverEffectsForPlayListUserControl.DropBetweenPlayListEffect)
            {
                if (dragOnItem == null)
                {
                    UndoEffects();
                }
                else
                {
                    // The row's DataContext decides the case. A non-playlist outlines the whole
                    // tree. Non-default, purchased or the default library playlist named "Library"
                    // get position-based feedback. Other default playlists get nothing drawn.
                    RVPlaylist objrvPlayListItem = dragOnItem.DataContext as RVPlaylist;

                    if (objrvPlayListItem == null)
                    {
                        ShowRoundedRectangleAdorner(this._itemContainer);
                    }
                    else if (!objrvPlayListItem.IsDefault || objrvPlayListItem.IsPurchase || (objrvPlayListItem.IsDefault && objrvPlayListItem.PlaylistType == RVPlaylistDocumentType.Library && objrvPlayListItem.Name == "Library"))
                    {
                        RVTreeViewItem objRVTreeViewItem = null;
                        objRVTreeViewItem = dragOnItem.FindVisualParent<RVTreeViewItem>();

                        if (objRVTreeViewItem != null)
                        {
                            // Expands a collapsed item on hover, so its children can be reached
                            // during the drag.
                            if (!objRVTreeViewItem.IsExpanded)
                            {
                                objRVTreeViewItem.IsExpanded = true;
                            }

                            // The pointer position relative to the row Grid drives the band checks
                            // in the leaf and folder helpers.
                            Point positionOnItem = e.GetPosition(dragOnItem);
                            if (objrvPlayListItem.IsLeaf)
                            {
                                OnDragOverLeaf(dragOnItem, objrvPlayListItem, objRVTreeViewItem, positionOnItem);
                            }
                            else
                            {
                                OnDragOverFolder(e, dragOnItem, objrvPlayListItem, objRVTreeViewItem, positionOnItem);
                            }

                            // For a leaf, climbs through enclosing Grids until one is not a leaf
                            // playlist, so the outline below lands on the containing folder row
                            // rather than on the leaf.
                            if (objrvPlayListItem.IsLeaf)
                            {
                                while (objrvPlayListItem != null && objrvPlayListItem.IsLeaf && dragOnItem != null)
                                {
                                    dragOnItem = dragOnItem.FindVisualParent<Grid>();
                                    if (dragOnItem != null)
                                        objrvPlayListItem = dragOnItem.DataContext as RVPlaylist;
                                }
                            }
                            else if (this._addAsAParallelNode && objrvPlayListItem.ParentPlaylist != null)
                            {
                                // For a parallel insert under a parent playlist, the parent item's
                                // row rectangle (the first child of its first Grid) is outlined.
                                RVTreeViewItem parentRvTreeViewItem = objRVTreeViewItem.FindVisualParent<RVTreeViewItem>();
                                if (parentRvTreeViewItem != null)
                                {
                                    Grid rvTreeViewGrid = parentRvTreeViewItem.FindVisualChild<Grid>(typeof(Grid));
                                    if (rvTreeViewGrid != null && rvTreeViewGrid.Children.Count > 0)
                                    {
                                        ShowRoundedRectangleAdorner((rvTreeViewGrid.Children[0] as Rectangle));
                                    }
                                }
                            }
                            // The row Grid's first child, when it is a Rectangle, is the outline
                            // target. If no outline is wanted here and none was placed on the
                            // parent or for a parallel insert, any old outline is removed.
                            Rectangle rect = dragOnItem.Children[0] as Rectangle;
                            if (rect != null && _showRoundAdorner)
                            {
                                ShowRoundedRectangleAdorner(rect);
                            }
                            else if (!_isAdornerAlreadyOnParent && !this._addAsAParallelNode)
                            {
                                RemoveRoundedRectangleAdorner();
                            }
                        }
                    }
                }
            }
            else if (TreeViewDragOverEffects == DragOverEffectsForPlayListUserControl.None)
            {
                UndoEffects();
            }
            // Removing the handler before adding it keeps exactly one DragLeave subscription,
            // however many drag-over events fire.
            DropTarget.DragLeave -= DropTarget_DragLeave;
            DropTarget.DragLeave += DropTarget_DragLeave;
        }

        /// <summary>
        /// Splits the folder row by the height of its first Rectangle into three bands: the top 4
        /// pixels, the bottom 4 pixels and the middle. For example, with a height of 30, Y ≤ 4 is
        /// the top band, Y ≥ 26 is the bottom band and anything else is the middle.
        /// </summary>
        private void OnDragOverFolder(System.Windows.DragEventArgs e, System.Windows.Controls.Grid dragOnItem, RVPlaylist objrvPlayListItem, RVTreeViewItem objRVTreeViewItem, Point positionOnItem)
        {
            bool isInFirstHalfOfContreol = false;
            // Hovering the folder's image cancels the parallel insert.
            if (e.OriginalSource is Image)
            {
                this._addAsAParallelNode = false;
            }
            Rectangle folderRectangle = objRVTreeViewItem.FindVisualChild<Rectangle>(typeof(Rectangle));
            // Top band: insert above. The parent row is outlined in place of this one, and a
            // top-level insert is flagged.
            if (positionOnItem.Y <= 4)
            {
                _showRoundAdorner = false;
                _showInsertionAdorner = true;
                this.ShowRoundAdornerOnParent(objrvPlayListItem, objRVTreeViewItem);
                _isAdornerAlreadyOnParent = true;
                insertTopLevel = isInFirstHalfOfContreol = true;
            }
            else if (positionOnItem.Y >= folderRectangle.ActualHeight - 4)
            {
                // Bottom band: an insertion line is shown, and the folder stays outlined unless
                // this is a parallel insert.
                _showRoundAdorner = false;
                _showInsertionAdorner = true;
                if (!this._addAsAParallelNode)
                {
                    _showRoundAdorner = true;
                }
            }
            else
            {
                // Middle band: the folder itself is outlined, or for a parallel insert an
                // insertion line is shown instead.
                _showRoundAdorner = true;
                _showInsertionAdorner = false;
                if (this._addAsAParallelNode)
                {
                    _showRoundAdorner = false;
                    _showInsertionAdorner = true;
                }
            }

            // The first RVTreeViewItem below the folder is its first child container. When there
            // is one, the line is placed relative to it rather than relative to the folder.
            RVTreeViewItem itemConatiner = objRVTreeViewItem.FindVisualChild<RVTreeViewItem>(typeof(RVTreeViewItem));
            if (itemConatiner != null && _showInsertionAdorner)
            {
                // In the bottom band, the line is drawn on the first child with the first-half
                // flag set.
                if (positionOnItem.Y >= folderRectangle.ActualHeight - 4)
                {
                    ShowInsertionMarkerAfter(itemConatiner, true, _addAsAParallelNode);
                }
                else
                {
                    // Otherwise the line is drawn on the folder item. Non-default folders use the
                    // first-half flag and set insertTopLevel; default folders pass false.
                    if (!objrvPlayListItem.IsLeaf)
                    {
                        RemoveInsertionAdorner();
                        if (!objrvPlayListItem.IsDefault)
                        {
                            CreateInsertionAdorner(objRVTreeViewItem, true);
                            insertTopLevel = true;
                        }
                        else
                        {
                            CreateInsertionAdorner(objRVTreeViewItem, false);
                        }
                    }
                }
            }
            else if (_showInsertionAdorner)
            {
                // When the folder has no child container, the line goes on the folder item; the
                // first-half flag is true only in the top band.
                ShowInsertionMarkerAfter(objRVTreeViewItem, isInFirstHalfOfContreol, _addAsAParallelNode);
            }
            else
            {
                RemoveInsertionAdorner();
            }
        }

        /// <summary>
        /// Outlines the parent folder's row rectangle. A top-level playlist has no parent, so all
        /// feedback is cleared instead.
        /// </summary>
        private void ShowRoundAdornerOnParent(RVPlaylist objrvPlayListItem, RVTreeViewItem objRVTreeViewItem)
        {
            if (objrvPlayListItem.ParentPlaylist != null)
            {
                var objRVTreeViewItemParent = objRVTreeViewItem.FindVisualParent<RVTreeViewItem>();
                if (objRVTreeViewItemParent != null)
                {
                    Grid rvTreeViewGrid = objRVTreeViewItemParent.FindVisualChild<Grid>(typeof(Grid));
                    if (rvTreeViewGrid != null && rvTreeViewGrid.Children.Count > 0)
                    {
                        ShowRoundedRectangleAdorner((rvTreeViewGrid.Children[0] as Rectangle));
                    }
                }
            }
            else
            {
                UndoEffects();
            }
        }

        /// <summary>
        /// Splits a leaf row at half its height. For example, with a height of 40, Y = 25 is above
        /// 20, so the line goes after the leaf.
        /// </summary>
        private void OnDragOverLeaf(System.Windows.Controls.Grid dragOnItem, RVPlaylist objrvPlayListItem, RVTreeViewItem objRVTreeViewItem, Point positionOnItem)
        {
            if (positionOnItem.Y > objRVTreeViewItem.ActualHeight / 2)
            {
                ShowInsertionMarkerAfter(objRVTreeViewItem, false, _addAsAParallelNode);
            }
            else
            {
                // add a line adorner for a leaf container
                if (objrvPlayListItem.IsLeaf)
                {
                    RemoveInsertionAdorner();
                    // In the upper half, only non-default leaves get a first-half line and a
                    // top-level flag; for default leaves, the line is removed and nothing replaces
                    // it.
                    if (!objrvPlayListItem.IsDefault)
                    {
                        CreateInsertionAdorner(objRVTreeViewItem, true);
                        insertTopLevel = true;
                    }
                }
            }
        }

        /// <summary>
        /// In drop-into mode, only leaf playlists whose IsPcoPlaylist is false are outlined; a
        /// missing row Grid clears all feedback.
        /// </summary>
        private void OnDragOver_Media_FileDrop(System.Windows.Controls.Grid dragOnItem, System.Windows.DragEventArgs e)
        {
            if (dragOnItem == null)
            {
                UndoEffects();
                return;
            }
            RVPlaylist objrvPlayListItem = dragOnItem.DataContext as RVPlaylist;
            if (objrvPlayListItem != null && objrvPlayListItem.IsLeaf && !objrvPlayListItem.IsPcoPlaylist)
            {
                // Default playlists are outlined only when the data is not a
                // SelectedItemCollection and is not a file drop whose first file has the PRO6
                // extension.
                if (objrvPlayListItem.IsDefault)
                {
                    //False if formathandled is Playlist_RVPlaylist drag and drop happened in Importe working Document
                    if (!e.Data.GetDataPresent("System.Windows.Controls.SelectedItemCollection") && !IsFileDropContainsPlaylist(e))
                    {
                        ShowRoundedRectangleAdorner(dragOnItem);
                    }
                }
                else
                {
                    ShowRoundedRectangleAdorner(dragOnItem);
                }
            }
        }

        private bool IsFileDropContainsPlaylist(System.Windows.DragEventArgs e)
        {
            bool res = false;
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                //check if the dropped file is a presentation file
                //Get File Name from the DragEventArgs object
                string[] FileDrops = e.Data.GetData(DataFormats.FileDrop) as string[];
                // Only the first dropped file is checked.
                string filePath = FileDrops[0];
                if (RVFilePath.ExtensionMatches(filePath, RVFileExtensions.PRO6))
                {
                    res = true;
                }
            }

            return res;
        }

        /// <summary>
        /// Attached in OnDragOver, so leaving the target clears the adorners.
        /// </summary>
        private void DropTarget_DragLeave(object sender, DragEventArgs e)
        {
            UndoEffects();
        }

        #region Draw adorner

        /// <summary>
        /// Removing before creating keeps at most one outline alive.
        /// </summary>
        private void ShowRoundedRectangleAdorner(UIElement dragOnItem)
        {
            RemoveRoundedRectangleAdorner();
            CreateRoundedRectangleAdorner(dragOnItem);
        }

        /// <summary>
        /// A null target leaves the field null, so the next removal does nothing.
        /// </summary>
        private void CreateRoundedRectangleAdorner(UIElement targetItemContainer)
        {
            if (targetItemContainer != null)
            {
                AdornerLayer layer = AdornerLayer.GetAdornerLayer(targetItemContainer);
                _roundedRectangleAdorner = new RoundedRectangleAdorner(targetItemContainer, layer);
                _roundedRectangleAdorner.ColorPen = new Pen(Brushes.DarkBlue, 1.5);
            }
        }

        /// <summary>
        /// Replaces the current insertion line; isLengthIncrease receives _addAsAParallelNode from
        /// every caller in this class.
        /// </summary>
        private void ShowInsertionMarkerAfter(System.Windows.UIElement dragOnItem,
                                              bool isInFirstHalfOfContreol, bool isLengthIncrease)
        {
            RemoveInsertionAdorner();
            CreateInsertionAdorner(dragOnItem, isInFirstHalfOfContreol, isLengthIncrease);
        }

        /// <summary>
        /// Unlike ShowInsertionMarkerAfter, this overload does not remove the old line, so its
        /// callers call RemoveInsertionAdorner first.
        /// </summary>
        private void CreateInsertionAdorner(UIElement targetItemContainer, bool isInFirstHalfOfContreol)
        {
            double offset = 0.0;
            if (targetItemContainer != null)
            {
                AdornerLayer layer = AdornerLayer.GetAdornerLayer(targetItemContainer);
                // The line is inset 5 pixels on the left and right, with no vertical offset
                // because offset stays 0.
                Thickness adornerMargin = new Thickness(5.0, offset, 5.0, offset);
                _insertionAdorner = new InsertionAdorner(true, isInFirstHalfOfContreol, targetItemContainer,
                                                         layer, adornerMargin);
                _insertionAdorner.ColorPen = new Pen(Brushes.DarkBlue, 2.0);
            }
        }

        /// <summary>
        /// Same as the overload above, but it also passes isLengthIncrease through to
        /// InsertionAdorner.
        /// </summary>
        private void CreateInsertionAdorner(UIElement targetItemContainer, bool isInFirstHalfOfContreol, bool isLengthIncrease)
        {
            double offset = 0.0;
            if (targetItemContainer != null)
            {
                AdornerLayer layer = AdornerLayer.GetAdornerLayer(targetItemContainer);
                Thickness adornerMargin = new Thickness(5.0, offset, 5.0, offset);
                _insertionAdorner = new InsertionAdorner(true, isInFirstHalfOfContreol, targetItemContainer,
                                                         layer, adornerMargin, isLengthIncrease);
                _insertionAdorner.ColorPen = new Pen(Brushes.DarkBlue, 2.0);
            }
        }

        /// <summary>
        /// Detaches the line and clears the field, so repeated calls do nothing.
        /// </summary>
        private void RemoveInsertionAdorner()
        {
            if (_insertionAdorner != null)
            {
                _insertionAdorner.Detach();
                _insertionAdorner = null;
            }
        }

        private void RemoveRoundedRectangleAdorner()
        {
            if (_roundedRectangleAdorner != null)
            {
                _roundedRectangleAdorner.Detach();
                _roundedRectangleAdorner = null;
            }
        }

        #endregion

        /// <summary>
        /// Adorners are cleared, before delegating, only when an advisor exists; with no advisor
        /// this method does nothing.
        /// </summary>
        public void OnDropCompleted(System.Windows.DragEventArgs e)
        {
            if (DropTargetAdvisor != null)
            {
                RemoveInsertionAdorner();
                RemoveRoundedRectangleAdorner();
                DropTargetAdvisor.OnDropCompleted(DropTarget, e);
            }
        }

        /// <summary>
        /// Clears both kinds of feedback and leaves the flags as they are, because they are reset
        /// on the next drag-over.
        /// </summary>
        private void UndoEffects()
        {
            RemoveInsertionAdorner();
            RemoveRoundedRectangleAdorner();
        }

        #endregion
    }

}
