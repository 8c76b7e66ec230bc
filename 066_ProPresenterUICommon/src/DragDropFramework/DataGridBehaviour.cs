using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using ProPresenter.BO.RenderingEngine.Entities;
using System.Windows.Documents;
using ProPresenter.UI.Common.WPFToolKit;
using ProPresenter.UI.Common.Enums;

namespace ProPresenter.UI.Common.DragDropFramework
{
    /// <summary>
    /// The purpose of this class is to implement common functionality like get drag element, item container, insertion indications, 
    /// so that this functionality will be available for all view model drag drop operations.
    /// All view models specialized behaviors will be added in their respective view model classes.
    /// </summary>
    public class DataGridBehaviour : IDragSourceBehaviour, IDropTargetBehaviour
    {
        /// <summary>
        /// The panel found under the pointer on the first drag-over and reused for the rest of the
        /// behaviour's life; it is never cleared here, so the row indices stay relative to that
        /// panel.
        /// </summary>
        protected VirtualizingStackPanel _itemContainer;
        private System.Windows.Controls.ItemsControl _dragSource;
        private IDragSourceAdvisor _dragSourceAdvisor;

        private FrameworkElement _dropTarget;
        private IDropTargetAdvisor _dropTargetAdvisor;
        private InsertionAdorner m_insertionAdorner;
        private RoundedRectangleAdorner _roundRectangleAdorner;
        private bool _showAdorner = true;
        protected FrameworkElement DraggedElement { get; set; }
        public DragOverEffects DragOverEffect { get; set; }
        /// <summary>
        /// Action taken by target on drag over to set the effects
        /// </summary>
        public Func<DragEventArgs, bool> OnDragOverSetEffects;
        private DataGridOnDropPosition _onDropPosition;
        public DataGridOnDropPosition OnDropPosition
        {
            get
            {
                return _onDropPosition;
            }
        }
        public Func<bool> IsDragAllowed = null;
        //-------------------------------------------------------------------------
        /// <summary>
        /// Top insertion item while drag drop
        /// </summary>
        public DataGridRow TopItem { get; private set; }
        //-------------------------------------------------------------------------
        /// <summary>
        /// bottom insertion item while drag drop
        /// </summary>
        public DataGridRow BottomItem { get; private set; }
        //-------------------------------------------------------------------------
        /// <summary>
        /// Insertion Item Index Top Item
        /// </summary>
        public int TopItemIndex { get; private set; }
        //-------------------------------------------------------------------------
        /// <summary>
        /// Insertion Item Index of Bottom Item.
        /// </summary>
        public int BottomItemIndex { get; private set; }
        //-------------------------------------------------------------------------
        /// <summary>
        /// Flag to indicate whether to show adorner or not.
        /// </summary>
        public bool ShowAdorner
        {
            get
            {
                return _showAdorner;
            }
            set
            {
                _showAdorner = value;
            }
        }

        /// <summary>
        /// Select dragged item (when drag start)
        /// </summary>
        public bool SelectDraggedItem { get; set; }
        //-------------------------------------------------------------------------
        /// <inheritdoc/>
        public IDragSourceAdvisor DragSourceAdvisor
        {
            get
            {
                // Looked up on first use and cached, so registering a different drag source
                // afterwards does not refresh the advisor.
                if (this._dragSourceAdvisor == null)
                {
                    this._dragSourceAdvisor = DragDropManager.GetDragSourceAdvisor(this._dragSource);
                }
                return this._dragSourceAdvisor;
            }
        }
        //-------------------------------------------------------------------------
        /// <inheritdoc/>
        public IDropTargetAdvisor DropTargetAdvisor
        {
            get
            {
                // Cached on first use in the same way, so an advisor found for the first drop
                // target stays in use.
                if (this._dropTargetAdvisor == null)
                {
                    this._dropTargetAdvisor = DragDropManager.GetDropTargetAdvisor(this._dropTarget);
                }
                return this._dropTargetAdvisor;
            }
        }
        /// <summary>
        /// RVGroupArrangementInsertion class has InsertionDrop and BrushColor
        /// InsertionDrop used to decide where adorner has to be shown
        /// Brush color represents what color adorner has to be shown
        /// </summary>
        public RVGroupArrangementInsertion GroupArrangementInsertion { get; protected set; }
        /// <summary>
        /// Constructor
        /// </summary>
        public DataGridBehaviour()
        {
            SelectDraggedItem = true;
            GroupArrangementInsertion = new RVGroupArrangementInsertion(DropType.None);
        }
        //-------------------------------------------------------------------------
        #region implements IDragSourceBehaviour
        /// <summary>
        /// Register Drag Source
        /// </summary>
        /// <param name="dragSource">Drag source which is a Item container as our case is itemscontrol/listbox</param>
        public void RegisterDragSource(System.Windows.FrameworkElement dragSource)
        {
            this._dragSource = dragSource as System.Windows.Controls.ItemsControl;
        }
        //-------------------------------------------------------------------------
        /// <summary>
        /// Un Register Drag Source
        /// </summary>
        public void UnregisterDragSource(System.Windows.FrameworkElement dragSource)
        {
            this._dragSource = null;
        }
        //-------------------------------------------------------------------------
        /// <summary>
        /// Gets the drag source (itemscontrol/listbox)
        /// </summary>
        public FrameworkElement DragSource
        {
            get
            {
                return this._dragSource;
            }
        }
        //-------------------------------------------------------------------------
        /// <summary>
        /// Flag to indicate whether drop file is allowed. In most cases the default value (true) is returned.
        /// </summary>
        /// <param name="e">Hit Test Result data</param>
        public virtual bool CanDropFile(DragEventArgs e)
        {
            return true;
        }

        //-------------------------------------------------------------------------
        /// <summary>
        /// Flag to indicate whether element at the specific point is draggable. In most cases there
        /// is no constrain (root element is draggable) which is the default
        /// </summary>
        /// <param name="pt">Point on drag source visual (usually screen point related to visual root)</param>
        /// <returns>true if the drag operation should proceed, false otherwise</returns>
        public bool IsDraggable(DragDropMouseEventArgs pt)
        {
            Boolean retStatus = false;
            if (this._dragSource != null)
            {
                // Hit testing uses the point relative to the grid itself, so a press outside any
                // visual gives null and nothing is draggable.
                HitTestResult testResult = VisualTreeHelper.HitTest(this._dragSource, pt.GetPosition(this._dragSource));
                if( testResult != null )
                {
                    DataGridRow row = RVHelper.FindVisualParent<DataGridRow>(testResult.VisualHit);
                    if (row != null)
                    {
                        // A row in edit mode is not draggable, so pressing inside an editor still
                        // selects text instead of starting a drag.
                        if (!row.IsEditing)
                        {
                            retStatus = true; // DataGridRow is draggable.
                        }
                    }
                    // The callback can only veto a drag; it never makes a non-row point draggable.
                    if (IsDragAllowed != null)
                    {
                        retStatus = retStatus && IsDragAllowed();
                    }
                }
            }
            return retStatus;
        }
        //-------------------------------------------------------------------------
        /// <summary>
        /// Gets the drag element at the specific point (data grid row if pt argument is within the bound of the row) 
        /// select then dragged item also.
        /// </summary>
        /// <param name="pt">Point on drag source visual (usually screen point related to visual root)</param>
        public UIElement GetDraggedElement(DragDropMouseEventArgs pt)
        {
            DataGridRow retElement = null;
            HitTestResult pos = VisualTreeHelper.HitTest(this._dragSource, pt.GetPositionExt(this._dragSource));
            if (pos != null)
            {
                retElement = RVHelper.FindVisualParent<DataGridRow>(pos.VisualHit);
                // When the hit is not inside a row, a detached empty row is returned so callers
                // always get an element when something was hit; null comes back only when nothing
                // was hit.
                if (retElement == null)
                {
                    retElement = new DataGridRow();
                }
                if (SelectDraggedItem)
                {
                    if (!retElement.IsSelected)
                    {
                        retElement.IsSelected = true;// set dragged item as selected.
                    }
                }
                 // Stored so that derived behaviours can tell when the pointer is over the row
                 // being dragged.
                 DraggedElement = retElement;
            }
            return retElement as UIElement;
        }
        //-------------------------------------------------------------------------
        /// <summary>
        /// Gets the supported drag effect by the drag source visual
        /// </summary>
        /// <param name="e">Drag Down screen point</param>
        /// <returns>Drag effect supported by the drag source visual</returns>
        public DragDropEffects GetSupportedEffects(DragDropMouseEventArgs e)
        {
            if (this.DragSourceAdvisor != null)
            {
                return this.DragSourceAdvisor.GetSupportedEffects(this._dragSource, e);
            }

            return DragDropEffects.Copy;
        }
        //-------------------------------------------------------------------------
        /// <summary>
        /// Gets the drag drop data supported by the drag source visual
        /// </summary>
        /// <returns>DragDropMouseEventArgs</returns>
        public RVDataObject GetDraggedData(DragDropMouseEventArgs e)
        {
            if (this.DragSourceAdvisor != null)
            {
                return this.DragSourceAdvisor.GetDraggedData(this._dragSource, e);
            }
            // send row data to target through RVDataObject.
            RVDataObject retDATaObj = null;
            // Without an advisor the dragged row's item is sent, keyed by its assembly-qualified
            // type name.
            object row = (DraggedElement != null) ? DraggedElement.DataContext : null;
            if (row == null)
            {
                return retDATaObj;
            }
            String type = row.GetType().AssemblyQualifiedName;
            retDATaObj = new RVDataObject(type, row);
            return retDATaObj ;
        }
        //-------------------------------------------------------------------------
        /// <summary>
        /// Initiate the drag source visual drag and drop operation
        /// </summary>
        /// <param name="data">Drag drop data to be transffered</param>
        /// <param name="allowedEffects">Allowed drag drop effects</param>
        public void StartDrag(DataObject data, System.Windows.DragDropEffects allowedEffects)
        {
            if (this.DragSourceAdvisor != null)
            {
                this.DragSourceAdvisor.StartDrag(this._dragSource, data, allowedEffects);
            }
        }
        //-------------------------------------------------------------------------
        public void FinishDrag(DragDropEffects finalEffects)
        {
            if (this.DragSourceAdvisor != null)
            {
                this.DragSourceAdvisor.FinishDrag(this._dragSource, finalEffects);
                // The adorners are only removed when an advisor exists; without one they stay
                // until the pointer leaves the grid.
                RemoveInsertionAdorner();
                RemoveRoundedRectangleAdorner();
            }
        }
        #endregion //implements IDragSourceBehaviour

        #region implements IDropTargetBehaviour
        /// <summary>
        /// Gets the drop target UI element (DataGrid).
        /// </summary>
        public  FrameworkElement DropTarget
        {
            get
            {
                return this._dropTarget;
            }
        }
        //-------------------------------------------------------------------------
        /// <summary>
        /// Register the drop target visual
        /// </summary>
        public void RegisterDropTarget(System.Windows.FrameworkElement dropTarget)
        {
            this._dropTarget = dropTarget;
        }
        /// <summary>
        /// Unregister the drop target visual
        /// </summary>
        public void UnregisterDropTarget(System.Windows.FrameworkElement dropTarget)
        {
            this._dropTarget = null;
        }
        /// <summary>
        /// OnDragOver showing Insertion adorner, insertion indication
        /// </summary>
        public void OnDragOver(System.Windows.DragEventArgs e)
        {
            if (OnDragOverSetEffects != null)
            {
                // The return value of the callback is ignored; it is called only for its side
                // effects on the event.
                OnDragOverSetEffects(e);
            }
            // Scrolling runs before the adorner check, so the grid auto-scrolls even when no
            // insertion marker is shown.
            ScrollDataGrid(e);
            // If adorner need not to be shown, it return here without executing below lines.
            if (!_showAdorner)
            {
                return;
            }
            Point position;
            HitTestResult pos = VisualTreeHelper.HitTest(this.DragSource, e.GetPosition(this.DragSource));
            // The container is looked up only while still null, so later drag-overs reuse the
            // first panel found.
            if ((_itemContainer == null) && (pos != null))
            {
                _itemContainer = RVHelper.FindVisualParent<VirtualizingStackPanel>(pos.VisualHit);
            }
            // If item container not found, 
            if (_itemContainer == null)
            {
                // -1 in both indices means there is no neighbouring row; views read these after
                // the drop.
                TopItemIndex = -1;
                BottomItemIndex = -1;
                ResetTopBottomItem();
                GroupArrangementInsertion.InsertionDrop = DropType.None;
                return;
            }
            DataGridRow targetItem = null;
            if (pos != null)
            {
                targetItem = RVHelper.FindVisualParent<DataGridRow>(pos.VisualHit);
            }
            
            if (targetItem != null)
            {
                position = e.GetPosition(targetItem);
                if( DragOverEffect == DragOverEffects.VerticalInsertBetweenAndDropOnEffect )
                {
                    InsertDragOverEffect(targetItem,position,true);
                }
                else if (DragOverEffect == DragOverEffects.VerticalInsertBetweenEffect) 
                {
                    InsertDragOverEffect(targetItem, position, false);
                }
            }
            else
            {
                // Children.Count is never negative, so this branch never runs and no marker is
                // shown for an empty grid.
                if (_itemContainer.Children.Count < 0)
                {
                    BottomItemIndex = 0;
                    VirtualizingStackPanel _pnlContainer = RVHelper.FindVisualChild<VirtualizingStackPanel>(_itemContainer, typeof(VirtualizingStackPanel));
                    AdornerLayer myAdornerLayer = AdornerLayer.GetAdornerLayer(_pnlContainer);
                    Thickness margin = new Thickness(5.0, 0.0, 5.0, 0.0);
                    RemoveInsertionAdorner();
                    // If message empty need to show insertion adorner for empty message
                    m_insertionAdorner = new InsertionAdorner(true, true, _pnlContainer, myAdornerLayer, margin);
                    m_insertionAdorner.ColorPen = new Pen(Brushes.DarkBlue, 2);
                }
            }
            // Removing before adding keeps exactly one handler attached even though this runs on
            // every drag-over event.
            DropTarget.DragLeave -= DropTarget_DragLeave;
            DropTarget.DragLeave += DropTarget_DragLeave;
        }
        //-------------------------------------------------------------------------
        /// <summary>
        /// Virtual method that may be overridden in derived classes. 
        /// </summary>
        protected virtual void ProcessDropOnPosition(DataGridRow dragOnItem, Point positionOnItem)
        {
            // Lower half of the row inserts after it and upper half before it; for a 40 pixel row,
            // Y 25 inserts after and Y 15 before.
            if (positionOnItem.Y > dragOnItem.ActualHeight / 2)
            {
                // Reset top item index and bottom item index as dragged on item index.
                ResetTopItemIndex( dragOnItem );
                ShowInsertionMarkerAfter(dragOnItem);
                GroupArrangementInsertion = new RVGroupArrangementInsertion(DropType.Bottom);
            }
            else
            {
                // Reset top item index and bottom item index as dragged on item index.
                ResetBottomItemIndex(dragOnItem);
                ShowInsertionMarkerBefore(dragOnItem);
                GroupArrangementInsertion = new RVGroupArrangementInsertion(DropType.Top);
            }
        }
        //-------------------------------------------------------------------------
        protected void ResetBottomItemIndex(System.Windows.Controls.DataGridRow dragOnItem)
        {
            // This value is overwritten below by the index in the grid's items, because the panel
            // index counts only realised rows when virtualising.
            BottomItemIndex = _itemContainer.Children.IndexOf(dragOnItem);
            TopItemIndex = -1;
            RVDataGrid rowCollection = this.DragSource as RVDataGrid;
            System.Windows.Controls.ItemCollection coll = rowCollection.Items;
            int index = 0;
            var slide = dragOnItem.DataContext as RVDisplaySlide;
            var audio = dragOnItem.DataContext as RVMediaPlaylistItem;
            if (slide != null)
            {
                // Every item is cast to the slide type, so the grid must hold only slides when the
                // row is a slide; with mixed items the cast gives null and the ID read throws.
                foreach (object col in coll)
                {
                    if ((col as RVDisplaySlide).ID == slide.ID)
                    {
                        break;
                    }
                    index++;
                }
            }
            if (audio != null)
            {
                foreach (object col in coll)
                {
                    if ((col as RVMediaPlaylistItem).ID == audio.ID)
                    {
                        break;
                    }
                    index++;
                }
            }
            
            // If no ID matches, index ends equal to the item count, one past the last item.
            BottomItemIndex = index;
            TopItemIndex = -1;
            if (BottomItemIndex > 0)
            {
                // The row just above becomes the top neighbour; the first row has none and keeps
                // -1.
                TopItemIndex = BottomItemIndex - 1;
            }
            ResetTopBottomItem();

        }
        //-------------------------------------------------------------------------
        protected void ResetTopItemIndex( System.Windows.Controls.DataGridRow dragOnItem)
        {
            TopItemIndex = _itemContainer.Children.IndexOf(dragOnItem);
            RVDataGrid rowCollection = this.DragSource as RVDataGrid;
            System.Windows.Controls.ItemCollection coll = rowCollection.Items ;
            int index = 0;
            var slide = dragOnItem.DataContext as RVDisplaySlide;
            var audio = dragOnItem.DataContext as RVMediaPlaylistItem;
            if (slide != null)
            {
                foreach (object col in coll)
                {
                    if ((col as RVDisplaySlide).ID == slide.ID)
                    {
                        break;
                    }
                    index++;
                }
            }
            if (audio != null)
            {
                foreach (object col in coll)
                {
                    if ((col as RVMediaPlaylistItem).ID == audio.ID)
                    {
                        break;
                    }
                    index++;
                }
            }
            TopItemIndex = index;
            BottomItemIndex = -1;
            // A bottom neighbour exists only when the row is not the last; with 5 items, index 3
            // gives bottom 4 and index 4 leaves -1.
            if (TopItemIndex <= coll.Count - 2)
            {
                BottomItemIndex = TopItemIndex + 1;
            }
            ResetTopBottomItem();
        }
        //-------------------------------------------------------------------------
        private void InsertDragOverEffect(DataGridRow dragOnItem, Point positionOnItem, bool checkForDropOnArea)
        {
            /// If drop occurred on any area
            if (checkForDropOnArea)
            {
                // Only a 6 pixel band at the top and bottom of the row counts as between rows; for
                // a 40 pixel row, Y from 7 to 33 drops onto the row.
                if (positionOnItem.Y > 6 && positionOnItem.Y < dragOnItem.ActualHeight - 6)
                {
                    _onDropPosition = DataGridOnDropPosition.DroppedOverItem;
                    // The insertion line and the frame are never shown together.
                    RemoveInsertionAdorner();
                    ShowRoundedRectangleAdorner(dragOnItem);
                    return;
                }
            }
            /// Drop occurred in between so not show RoundRectangleAdorner.
            _onDropPosition = DataGridOnDropPosition.DroppedInBetweenItem;
            RemoveRoundedRectangleAdorner();
            ProcessDropOnPosition(dragOnItem, positionOnItem);
        }
        //-------------------------------------------------------------------------
        private void ShowRoundedRectangleAdorner(UIElement dragOnItem)
        {
            RemoveRoundedRectangleAdorner();
            CreateRoundedRectangleAdorner(dragOnItem);
        }
        //-------------------------------------------------------------------------
        /// <summary>
        /// Create Rounded Rectangle Adorner
        /// </summary>
        private void CreateRoundedRectangleAdorner(UIElement targetItemContainer)
        {
            // The frame is drawn in the adorner layer of the item panel, not of the row itself.
            AdornerLayer myAdornerLayer = AdornerLayer.GetAdornerLayer( _itemContainer );
            _roundRectangleAdorner = new RoundedRectangleAdorner(targetItemContainer, myAdornerLayer);
            _roundRectangleAdorner.ColorPen = new Pen(Brushes.Yellow, 1.5);
        }
        //-------------------------------------------------------------------------
        private void RemoveRoundedRectangleAdorner()
        {
            if (_roundRectangleAdorner != null)
            {
                _roundRectangleAdorner.Detach();
                _roundRectangleAdorner = null;
            }
        }
        //-------------------------------------------------------------------------
        /// <summary>
        /// Perform DropTarget_DragLeave
        /// </summary>
        /// <param name="sender">Data Grid</param>
        /// <param name="e">DragEventArgs</param>
        private void DropTarget_DragLeave(object sender, System.Windows.DragEventArgs e)
        {
            RemoveInsertionAdorner();
            RemoveRoundedRectangleAdorner();
        }
        //-------------------------------------------------------------------------
        /// <summary>
        /// Scroll datagrid for message management drop target view
        /// </summary>
        /// <param name="e">DragEventArgs</param>
        void ScrollDataGrid(DragEventArgs e)
        {
            DataGrid dataGrid = this._dropTarget as DataGrid;
            ScrollViewer viewer = RVHelper.FindVisualChild<ScrollViewer>(dataGrid, typeof(ScrollViewer));
            if (viewer != null)
            {
                // Within 25 pixels of the grid's top or bottom edge each drag-over event scrolls 5
                // units, so scroll speed follows how often drag-over fires.
                double paddingHeight = 25;
                double rowHeight = e.GetPosition(dataGrid).Y;
                double scrollMargin = 5;
                if (rowHeight < paddingHeight)
                {
                    viewer.ScrollToVerticalOffset(viewer.VerticalOffset - scrollMargin);
                }
                else if (rowHeight > (dataGrid.ActualHeight - paddingHeight))
                {
                    viewer.ScrollToVerticalOffset(viewer.VerticalOffset + scrollMargin);
                }
            }
        }
        //-------------------------------------------------------------------------
        /// <inheritdoc/>
        public DragDropEffects GetEffects(IDataObject obj)
        {
            if (this.DropTargetAdvisor != null)
            {
                return this.DropTargetAdvisor.GetEffects(this.DropTarget, obj);
            }
            return DragDropEffects.Copy;
        }
        //-------------------------------------------------------------------------
        /// <inheritdoc/>
        public bool IsValidDataObject(System.Windows.IDataObject obj)
        {
            // With no advisor every data object is accepted.
            return (this.DropTargetAdvisor == null) || this.DropTargetAdvisor.IsValidDataObject(this.DropTarget, obj);
        }
        //-------------------------------------------------------------------------
        /// <inheritdoc/>
        public void OnDropCompleted(DragEventArgs e)
        {
            if (this.DropTargetAdvisor != null)
            {
                this.DropTargetAdvisor.OnDropCompleted(this.DropTarget, e);
                RemoveInsertionAdorner();
                RemoveRoundedRectangleAdorner();
            }
        }
        #endregion
        //-------------------------------------------------------
        //-------------------------------------------------------------------------
        private void ResetTopBottomItem()
        {
            if (TopItemIndex != -1)
            {
                RVDataGrid rowCollection = this.DragSource as RVDataGrid;
                // The container is null when the row at that index is not realised by
                // virtualisation, so TopItem and BottomItem can be null even with a valid index.
                DataGridRow retItem = (DataGridRow)rowCollection.ItemContainerGenerator.ContainerFromIndex(TopItemIndex);
                TopItem = retItem;
            }
            else
            {
                TopItem = null;
            }
            if (BottomItemIndex != -1)
            {
                RVDataGrid rowCollection = this.DragSource as RVDataGrid;
                DataGridRow retItem = (DataGridRow)rowCollection.ItemContainerGenerator.ContainerFromIndex(BottomItemIndex);
                BottomItem = retItem;
            }
            else
            {
                BottomItem = null;
            }

        }
        //-------------------------------------------------------------------------
        private void CreateInsertionAdorner(DataGridRow targetItemContainer, bool isInFirstHalf, DropType insertionDrop, Brush brush)
        {
            // Height stays zero, so the adorner margin has only 5 pixel side insets.
            double height = 0;
            if (targetItemContainer != null)
            {
                AdornerLayer myAdornerLayer = AdornerLayer.GetAdornerLayer(targetItemContainer);
                Thickness margin = new Thickness( 5.0, height, 5.0, height);

                m_insertionAdorner = new InsertionAdorner(true, isInFirstHalf, targetItemContainer, myAdornerLayer, margin);
                m_insertionAdorner.InsertionDrop = insertionDrop;
                // A null brush falls back to dark blue.
                m_insertionAdorner.ColorPen = new Pen(brush ?? Brushes.DarkBlue, 2);
            }
        }
        //-------------------------------------------------------------------------
        protected void ShowInsertionMarkerAfter(DataGridRow dragOnItem, DropType insertionDrop = DropType.Center, Brush brush = null)
        {
            RemoveInsertionAdorner();
            CreateInsertionAdorner(dragOnItem, false, insertionDrop, brush);
        }
        //-------------------------------------------------------------------------
        protected void ShowInsertionMarkerBefore(DataGridRow dragOnItem, DropType insertionDrop = DropType.Center, Brush brush = null)
        {
            RemoveInsertionAdorner();
            CreateInsertionAdorner(dragOnItem, true, insertionDrop, brush);
        }
        //-------------------------------------------------------------------------
        private void RemoveInsertionAdorner()
        {
            if (m_insertionAdorner != null)
            {
                m_insertionAdorner.Detach();
                m_insertionAdorner = null;
            }
        }
    }
}
