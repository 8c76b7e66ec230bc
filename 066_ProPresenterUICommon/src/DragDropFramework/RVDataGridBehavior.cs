using System;
using System.Windows;
using System.Windows.Controls;

using System.Windows.Media;
using System.Windows.Media.Media3D;
using System.Windows.Documents;
using ProPresenter.UI.Common.Enums;


namespace ProPresenter.UI.Common.DragDropFramework
{
    /// <summary> This is the generic Data Grid Drag Drop Behavior class object used to 
    /// provide the drag drop functionality for any data grid object in the application.</summary>
    public class RVDataGridBehavior : IDragSourceBehaviour, IDropTargetBehaviour
    {

        #region Public members

        /// <summary> Gets and sets the Dragged Element public property.</summary>
        protected FrameworkElement DraggedElement { get; set; }

        /// <summary> Public function for Drag Over visual effects.</summary>
        public Func<System.Windows.DragEventArgs, bool> OnDragOverSetEffects;

        /// <summary> Gets and sets the Drag Over Effect public property.</summary>
        public DragOverEffects DragOverEffect { get; set; }

        /// <summary> Gets the OnDropPosition public property.</summary>
        public DataGridOnDropPosition OnDropPosition
        {
            // Reflects the last InsertDragOverEffect call; it is never reset, so after a drag it
            // keeps the last value seen.
            get { return _onDropPosition; }
        }

        /// <summary> Gets and sets the TopItem public property.</summary>
        public DataGridRow TopItem { get; private set; }

        /// <summary> Gets and sets the BottomItem public property.</summary>
        public DataGridRow BottomItem { get; private set; }

        /// <summary> Gets and sets the TopItemIndex public property.</summary>
        public int TopItemIndex { get; private set; }

        /// <summary> Gets and sets the BottomItemIndex public property.</summary>
        public int BottomItemIndex { get; private set; }

        /// <summary> Gets and sets the ShowAdorner public property.</summary>
        public bool ShowAdorner
        {
            get { return _showAdorner; }
            set { _showAdorner = value; }
        }

        /// <summary> Property to choose whether dragged item will get selected or not.</summary>
        public bool SelectDraggedItem { get; set; }

        /// <summary> Gets the IDragSourceAdvisor for the associated drag source.</summary>
        public IDragSourceAdvisor DragSourceAdvisor
        {
            get
            {
                // The advisor is looked up once and cached; if the lookup returns null it is
                // retried on every access until one is found.
                if (_dragSourceAdvisor == null)
                {
                    // attempt to locate the advisor
                    _dragSourceAdvisor = DragDropManager.GetDragSourceAdvisor(_dragSource);
                }
                return _dragSourceAdvisor;
            }
        }

        /// <summary> Gets the IDropTargetAdvisor for the associated drop target.</summary>
        public IDropTargetAdvisor DropTargetAdvisor
        {
            get
            {
                // Cached like the drag source advisor; a null result means every caller falls back
                // to its default behaviour.
                if (_dropTargetAdvisor == null)
                {
                    // attempt to locate the advisor
                    _dropTargetAdvisor = DragDropManager.GetDropTargetAdvisor(_dropTarget);
                }
                return _dropTargetAdvisor;
            }
        }
        #endregion

        #region Protected members

        /// <summary> Protected property for Items container.</summary>
        protected VirtualizingStackPanel _itemContainer;
        #endregion

        #region Private members

        /// <summary> The associated drag source.</summary>
        private ItemsControl _dragSource;

        /// <summary> The drag source advisor used to provide support for this DataGrid.</summary>
        private IDragSourceAdvisor _dragSourceAdvisor;

        /// <summary> The associated drop target.</summary>
        private FrameworkElement _dropTarget;

        /// <summary> The drop target advisor used to provide support for this DataGrid.</summary>
        private IDropTargetAdvisor _dropTargetAdvisor;

        /// <summary> The showAdorner member field variable.</summary>
        private bool _showAdorner = true;

        /// <summary> The insertionAdorner member field variable.</summary>
        private InsertionAdorner _insertionAdorner;

        /// <summary> The roundRectangleAdorner member field variable.</summary>
        private RoundedRectangleAdorner _roundRectangleAdorner;

        /// <summary> The onDropPosition member field variable.</summary>
        private DataGridOnDropPosition _onDropPosition;
        #endregion

        /// <summary> Public function to customize Drag Allowed property.
        /// If this returns false, it will block drag.</summary>
        public Func<bool> IsDragAllowed;

        /// <summary> The default constructor for this RVDataGridBehavior object.</summary>
        public RVDataGridBehavior()
        {
            SelectDraggedItem = true;
            // Starts with DropType.None so callers that read it before any drag-over never see
            // null.
            GroupArrangementInsertion = new RVGroupArrangementInsertion(DropType.None);
        }

        /// <summary> Gets and sets the GroupArrangmentInsertion member field variable.</summary>
        public RVGroupArrangementInsertion GroupArrangementInsertion { get; protected set; }

        #region IDragSourceBehaviour Members

        /// <summary> Function to Register the drag source and configures events for DragSource.</summary>
        /// <param name="dragSource">The FrameworkElement containing the desired drag source object.</param>
        public void RegisterDragSource(FrameworkElement dragSource)
        {
            // A source that is not an ItemsControl leaves the field null, and IsDraggable then
            // always returns false.
            _dragSource = dragSource as ItemsControl;
        }

        /// <summary> Function to Unregister the drag source.</summary>
        /// <param name="dragSource">The FrameworkElement containing the desired drag source object.</param>
        public void UnregisterDragSource(FrameworkElement dragSource)
        {
            _dragSource = null;
        }

        /// <summary> Gets the Drag Source object handling the Drag Drop functionality.</summary>
        public FrameworkElement DragSource
        {
            get { return _dragSource; }
        }

        /// <summary> This function allows customer to use either flag to allow/not allow file drop.</summary>
        /// <param name="e">A DragEventArgs object specifying the original drag event.</param>
        public virtual bool CanDropFile(System.Windows.DragEventArgs e)
        {
            //Default true so that it doesn't need to be customized for all cases.
            return true;
        }

        /// <summary> Returns whether the dragged data object is valid.</summary>
        /// <param name="pt">A DragDropMouseEventArgs object specifying the original IDataObject.</param>
        public bool IsDraggable(DragDropMouseEventArgs pt)
        {
            bool isDraggable = false;
            if (_dragSource != null)
            {
                // Hit testing finds the visual under the mouse, and the row is then found by
                // walking up from that visual.
                HitTestResult result = VisualTreeHelper.HitTest(_dragSource, pt.GetPosition(_dragSource));
                //Can be null if just got focus.
                if (result != null)
                {
                    DataGridRow hitTest = RVHelper.FindVisualParent<DataGridRow>(result.VisualHit);
                    //Prevent dragging when item is being edited.
                    if (hitTest != null && !hitTest.IsEditing)
                    {
                        isDraggable = true;
                    }

                    //Additional customized conditions for Drag allowed.
                    if (IsDragAllowed != null)
                    {
                        // The custom check can only veto a drag; it cannot enable one when no row
                        // was hit or the row is being edited.
                        isDraggable = isDraggable && IsDragAllowed();
                    }
                }
            }
            return isDraggable;
        }

        /// <summary> Function to get the visual element that is being dragged. This
        /// will be the visual element of the drop source actually being dragged.</summary>
        /// <param name="pt">A DragDropMouseEventArgs object specifying the original IDataObject.</param>
        public UIElement GetDraggedElement(DragDropMouseEventArgs pt)
        {
            DataGridRow dragColumn = null;
            // Unlike IsDraggable there is no null check on _dragSource here, so this relies on
            // IsDraggable having passed first.
            HitTestResult result = VisualTreeHelper.HitTest(_dragSource, pt.GetPositionExt(_dragSource));
            //Can be null if just got focus.
            if (result != null)
            {
                dragColumn = RVHelper.FindVisualParent<DataGridRow>(result.VisualHit);
                if (dragColumn == null)
                {
                    // A hit outside any row still yields a row object, so callers get a non-null
                    // element whenever the hit test succeeded.
                    dragColumn = new DataGridRow();
                }

                //Select the dragged item so that global selection can select it.
                if (SelectDraggedItem && !dragColumn.IsSelected)
                {
                    dragColumn.IsSelected = true;
                }

                //Keep reference to current draggeded element.
                DraggedElement = dragColumn;
            }
            // Returns null when the hit test found nothing, and DraggedElement then keeps its
            // previous value.
            return dragColumn;
        }

        /// <summary> Gets the effects for dragging the element.</summary>
        /// <param name="e">A DragDropMouseEventArgs object specifying the original mouse down action.</param>
        public DragDropEffects GetSupportedEffects(DragDropMouseEventArgs e)
        {
            if (DragSourceAdvisor != null)
                return DragSourceAdvisor.GetSupportedEffects(_dragSource, e);
            else
                return DragDropEffects.Copy;
        }

        /// <summary> Gets the RVDataObject object being dragged.</summary>
        /// <param name="e">A DragDropMouseEventArgs object specifying the original mouse down action.</param>
        public RVDataObject GetDraggedData(DragDropMouseEventArgs e)
        {
            if (DragSourceAdvisor != null)
                return DragSourceAdvisor.GetDraggedData(_dragSource, e);

            RVDataObject dataObj = null;

            // Without an advisor the whole DataContext of the source is dragged, tagged with its
            // assembly-qualified type name; a null DataContext throws here.
            object realItem = this._dragSource.DataContext;
            string typeStr = realItem.GetType().AssemblyQualifiedName;
            dataObj = new RVDataObject(typeStr, realItem);

            return dataObj;
        }

        /// <summary> Starts the drag and drop process for the selected data object( same as DragSource object).</summary>
        /// <param name="data">A DataObject containing data items to be transferred to the potential drop target.</param>
        /// <param name="allowedEffects">A bitwise combination of System.Windows.DragDropEffects values specifying the
        /// transfer effects allowed for the drag-and-drop operation.</param>
        public void StartDrag(System.Windows.DataObject data, System.Windows.DragDropEffects allowedEffects)
        {
            //Calls DragSource objects function to start the drag drop operation.
            if (DragSourceAdvisor != null)
                DragSourceAdvisor.StartDrag(_dragSource, data, allowedEffects);
        }

        /// <summary> Performs the final processing steps on a drag-and-drop operation.</summary>
        /// <param name="finalEffects">A value that specifies the final effect that was 
        /// performed during the drag-and-drop operation.</param>
        public void FinishDrag(System.Windows.DragDropEffects finalEffects)
        {
            //Calls DragSource objects function complete the drag drop operation.
            if (DragSourceAdvisor != null)
            {
                // The adorners are removed only when an advisor exists; without one, any markers
                // stay until the next DragLeave.
                DragSourceAdvisor.FinishDrag(_dragSource, finalEffects);
                RemoveInsertionAdorner();
                RemoveRoundedRectangleAdorner();
            }
        }
        #endregion // IDragSourceBehaviour Members

        #region IDropTargetBehaviour Members

        /// <summary> Gets the Drop target from this behavior.</summary>
        public FrameworkElement DropTarget
        {
            get { return _dropTarget; }
        }

        /// <summary> Registers the drop target from this behavior.</summary>
        public void RegisterDropTarget(FrameworkElement dropTarget)
        {
            _dropTarget = dropTarget;
        }

        /// <summary> Unregisters the drop target from this behavior.</summary>
        public void UnregisterDropTarget(FrameworkElement dropTarget)
        {
            _dropTarget = null;
        }

        /// <summary> Function that scrolls the grid and shows the drop position visuals on drag over.</summary>
        /// <param name="e">A DragEventArgs specifying event arguments.</param>
        public void OnDragOver(System.Windows.DragEventArgs e)
        {
            if (OnDragOverSetEffects != null)
            {
                // Runs before scrolling and adorners so the callback can set e.Effects first; its
                // return value is ignored.
                OnDragOverSetEffects.Invoke(e);
            }

            //WIll detemine wether need to scroll data grid with this scroll function.
            ScrollDataGrid(e);
            //Not display top bottom indicator if ignore this.
            if (!_showAdorner)
            {
                // With adorners off, scrolling still happens but the top and bottom indexes and
                // GroupArrangementInsertion are not updated.
                return;
            }

            Point pt;
            HitTestResult result = VisualTreeHelper.HitTest(DragSource, e.GetPosition(DragSource));

            //If _itemContainer is null, then need to lookup it.
            if (_itemContainer == null && result != null)
            {
                // The panel is found once and cached for the life of the behaviour; later drags
                // over a different grid reuse it.
                _itemContainer = RVHelper.FindVisualParent<VirtualizingStackPanel>(result.VisualHit);
            }

            //Still can't find _itemContainer.
            if (_itemContainer == null)
            {
                // -1 marks no neighbour, and ResetTopBottomItem then sets both items to null.
                TopItemIndex = -1;
                BottomItemIndex = -1;
                ResetTopBottomItem();
                GroupArrangementInsertion.InsertionDrop = DropType.None;
                return;
            }

            DataGridRow container = null;
            if (result != null)
            {
                container = RVHelper.FindVisualParent<DataGridRow>(result.VisualHit);
            }

            //If we were able to find a container we need to determine whether
            //the drop point is above or below the center
            if (container != null)
            {
                // The position is taken relative to the row, so the 6-unit edge bands and the
                // half-height test work in row coordinates.
                pt = e.GetPosition(container);

                if (DragOverEffect == DragOverEffects.VerticalInsertBetweenAndDropOnEffect)
                {
                    InsertDragOverEffect(container, pt, true);
                }
                else if (DragOverEffect == DragOverEffects.VerticalInsertBetweenEffect)
                {
                    InsertDragOverEffect(container, pt, false);
                }

            }
            else if (_itemContainer.Children.Count < 0)
            {
                BottomItemIndex = 0;
                VirtualizingStackPanel stackActual = RVHelper.FindVisualChild<VirtualizingStackPanel>(_itemContainer, typeof(VirtualizingStackPanel));
                AdornerLayer adornerTop = AdornerLayer.GetAdornerLayer(stackActual);
                Thickness margin = new Thickness() { Bottom = 0d, Left = 5d, Right = 5d, Top = 0d };
                RemoveInsertionAdorner();
                _insertionAdorner = new InsertionAdorner(true, true, stackActual, adornerTop, margin);
                _insertionAdorner.ColorPen = new Pen(Brushes.DarkBlue, 2.0);
            }


            //Go away when mouse not on dropping area.
            DropTarget.DragLeave -= new System.Windows.DragEventHandler(DropTarget_DragLeave);
            // Removing before adding keeps exactly one handler attached even though this runs on
            // every drag-over event.
            DropTarget.DragLeave += new System.Windows.DragEventHandler(DropTarget_DragLeave);
        }

        /// <summary> Function to Set UI effects and group arrangement values based on drop over positions.</summary>
        /// <param name="dragOnItem">A DataGridRow object for the item where drag is on it.</param>
        /// <param name="positionOnItem">A Point object specifying the position within the drag over item.</param>
        protected virtual void ProcessDropOnPosition(DataGridRow dragOnItem, Point positionOnItem)
        {
            // Below the midpoint inserts after the row; for example, in a 30-high row Y = 20 is
            // past 15, so the row becomes TopItem.
            if (positionOnItem.Y > dragOnItem.ActualHeight / 2)
            {
                ResetTopItemIndex(dragOnItem);
                ShowInsertionMarkerAfter(dragOnItem, DropType.Center, null);
                GroupArrangementInsertion = new RVGroupArrangementInsertion(DropType.Bottom);
            }
            else
            {
                ResetBottomItemIndex(dragOnItem);
                ShowInsertionMarkerBefore(dragOnItem, DropType.Center, null);
                GroupArrangementInsertion = new RVGroupArrangementInsertion(DropType.Top);
            }
        }

        /// <summary> Function to set bottom and top index of the list.</summary>
        /// <param name="dragOnItem">A DataGridRow object specifying the bottom item based on index.</param>
        protected void ResetBottomItemIndex(DataGridRow dragOnItem)
        {
            // Sets the row as the lower neighbour; for index 0 there is no row above, so
            // TopItemIndex stays -1.
            BottomItemIndex = this._itemContainer.Children.IndexOf(dragOnItem);
            TopItemIndex = -1;
            if (BottomItemIndex > 0)
                TopItemIndex = BottomItemIndex - 1;
            ResetTopBottomItem();
        }

        /// <summary> Function to set top and bottom index of the list.</summary>
        /// <param name="dragOnItem">A DataGridRow object specifying the top item based on index.</param>
        protected void ResetTopItemIndex(DataGridRow dragOnItem)
        {
            TopItemIndex = this._itemContainer.Children.IndexOf(dragOnItem);
            BottomItemIndex = -1;
            // Has a lower neighbour only when it is not the last child; with 5 children, index 3
            // gets 4 and index 4 gets -1.
            if (TopItemIndex <= this._itemContainer.Children.Count - 2)
                BottomItemIndex = TopItemIndex + 1;
            ResetTopBottomItem();
        }

        /// <summary> Function to show a rounded rectangle adorner or an insertion marker for the drag over position.</summary>
        /// <param name="dragOnItem">A DataGridRow specifying the item that has to be highlighted.</param>
        private void InsertDragOverEffect(DataGridRow dragOnItem, Point positionOnItem, bool checkForDropOnArea)
        {
            //Insert And Drop on items  other than the first and last items
            if (checkForDropOnArea && positionOnItem.Y > 6d
                && positionOnItem.Y < dragOnItem.ActualHeight - 6d)
            {
                _onDropPosition = DataGridOnDropPosition.DroppedOverItem;
                RemoveInsertionAdorner();
                ShowRoundedRectangleAdorner(dragOnItem);
                return;
            }
            else
            {
                _onDropPosition = DataGridOnDropPosition.DroppedInBetweenItem;
                RemoveRoundedRectangleAdorner();
            }

            // Reached only for a between-rows drop, which sets the indexes and the insertion line.
            ProcessDropOnPosition(dragOnItem, positionOnItem);
        }

        /// <summary> Function to show  rounded rectangle adorner based on the dragOnItem position.</summary>
        /// <param name="dragOnItem">A UIElement specifying the item that has to be highlighted.</param>
        private void ShowRoundedRectangleAdorner(UIElement dragOnItem)
        {
            RemoveRoundedRectangleAdorner();
            CreateRoundedRectangleAdorner(dragOnItem);
        }

        /// <summary> Function to create rounded rectangle adorner.</summary>
        /// <param name="targetItemContainer">A UIElement specifying the item that has to be highlighted.</param>
        private void CreateRoundedRectangleAdorner(UIElement targetItemContainer)
        {
            // The highlight uses the panel's adorner layer, not the row's layer.
            AdornerLayer layer = AdornerLayer.GetAdornerLayer(_itemContainer);
            _roundRectangleAdorner = new RoundedRectangleAdorner(targetItemContainer, layer);
            _roundRectangleAdorner.ColorPen = new Pen(Brushes.Yellow, 1.5);
        }

        /// <summary> Function to remove rounded rectangle adorner.</summary>
        private void RemoveRoundedRectangleAdorner()
        {
            if (_roundRectangleAdorner != null)
            {
                _roundRectangleAdorner.Detach();
                _roundRectangleAdorner = null;
            }
        }

        /// <summary> Function to remove visual marker on mouse over dragleave event.</summary>
        /// <param name="sender">Object parameter passed with drag left event.</param>
        /// <param name="e">A DragEventArgs specifying event arguments.</param>
        private void DropTarget_DragLeave(object sender, System.Windows.DragEventArgs e)
        {
            RemoveInsertionAdorner();
            RemoveRoundedRectangleAdorner();
        }

        /// <summary> Function to scroll or move list up/down while dragging the item.</summary>
        /// <param name="e">A DragEventArgs specifying event arguments.</param>
        private void ScrollDataGrid(System.Windows.DragEventArgs e)
        {
            // Assumes the drop target is a DataGrid; any other type gives a null list here.
            DataGrid list = _dropTarget as DataGrid;
            ScrollViewer scroller = RVHelper.FindVisualChild<ScrollViewer>(list, typeof(ScrollViewer));
            if (scroller != null)
            {
                // Within 25 units of either edge, each drag-over event scrolls 5 units, so the
                // speed depends on how often the event fires.
                double margin = 25;
                double pointY = e.GetPosition(list).Y;
                double amount = 5f;

                //Move list up when close to the top of boundary.
                if (pointY < margin)
                {
                    scroller.ScrollToVerticalOffset(scroller.VerticalOffset - amount);
                }
                //Move list down when close to bottom of boundary.
                else if (pointY > list.ActualHeight - margin)
                {

                    scroller.ScrollToVerticalOffset(scroller.VerticalOffset + amount);
                }
            }
        }

        /// <summary> Gets the effects for an IDataObject being dragged over the item.</summary>
        /// <param name="obj">An object that implements the IDataObject interface.</param>
        public DragDropEffects GetEffects(System.Windows.IDataObject obj)
        {
            if (DropTargetAdvisor != null)
                return DropTargetAdvisor.GetEffects(DropTarget, obj);
            else
                return DragDropEffects.Copy;
        }

        /// <summary> Returns whether the dragged data object is valid.</summary>
        /// <param name="obj">The data being dragged.</param>
        public bool IsValidDataObject(System.Windows.IDataObject obj)
        {
            return (DropTargetAdvisor == null ? true : DropTargetAdvisor.IsValidDataObject(DropTarget, obj));
        }

        /// <summary> Performs any operations when drop is completed.</summary>
        /// <param name="e">A DragEventArgs specifying event arguments.</param>
        public void OnDropCompleted(System.Windows.DragEventArgs e)
        {
            if (DropTargetAdvisor != null)
            {
                DropTargetAdvisor.OnDropCompleted(DropTarget, e);
                RemoveInsertionAdorner();
                RemoveRoundedRectangleAdorner();
            }
        }
        #endregion

        /// <summary> Function found index of top and bottom item in the list.</summary>
        private void ResetTopBottomItem()
        {
            if (TopItemIndex != -1)
            {
                // The index comes from the panel's realized children, so it is a position among
                // visible containers, not an item index.
                TopItem = this._itemContainer.Children[TopItemIndex] as DataGridRow;
            }
            else
            {
                TopItem = null;
            }

            if (BottomItemIndex != -1)
            {
                BottomItem = this._itemContainer.Children[BottomItemIndex] as DataGridRow;
            }
            else
            {
                BottomItem = null;
            }
        }

        /// <summary> Function to show the insertion marker.</summary>
        /// <param name="targetItemContainer">A UIElement specifying the portion of the UI 
        /// where the insertion marker will appear.</param>
        /// <param name="isInFirstHalf">A boolean value indicating where the item container is located.</param>    
        private void CreateInsertionAdorner(DataGridRow targetItemContainer, bool isInFirstHalf, DropType insertionDrop, Brush brush)
        {
            double marginValue = 0d;

            if (targetItemContainer != null)
            {
                AdornerLayer layer = AdornerLayer.GetAdornerLayer(targetItemContainer);
                Thickness margin = new Thickness(5.0, marginValue, 5.0, marginValue);
                // isInFirstHalf true draws the line above the row and false draws it below; the
                // margin insets it 5 units on each side.
                _insertionAdorner = new InsertionAdorner(true, isInFirstHalf, targetItemContainer, layer, margin);
                _insertionAdorner.InsertionDrop = insertionDrop;
                _insertionAdorner.ColorPen = new Pen(brush == null ? Brushes.DarkBlue : brush, 2.0);
            }
        }

        /// <summary> Function to Set the insertion marker after a sepcific index item.</summary>
        /// <param name="dragOnItem">A DataGridRow object for the last element after which insertion marker will appear.</param>
        /// <param name="insertionDrop">A DropType for type of insertion drop.</param>
        protected void ShowInsertionMarkerAfter(DataGridRow dragOnItem, DropType insertionDrop = DropType.Center, Brush brush = null)
        {
            // Only one insertion marker exists at a time; the old one is detached before the new
            // one is made.
            RemoveInsertionAdorner();
            CreateInsertionAdorner(dragOnItem, false, insertionDrop, brush);
        }

        /// <summary> Function to Set the insertion marker Before a sepcific index item.</summary>
        /// <param name="dragOnItem">A DataGridRow object for the first element before which insertion marker will appear.</param>
        /// <param name="insertionDrop">A DropType for type of insertion drop.</param>
        protected void ShowInsertionMarkerBefore(DataGridRow dragOnItem, DropType insertionDrop = DropType.Center, Brush brush = null)
        {
            RemoveInsertionAdorner();
            CreateInsertionAdorner(dragOnItem, true, insertionDrop, brush);
        }

        /// <summary> Function to remove the insertion marker.</summary>
        private void RemoveInsertionAdorner()
        {
            //Remove any insertion marker.
            if (_insertionAdorner != null)
            {
                _insertionAdorner.Detach();
                _insertionAdorner = null;
            }
        }
    }
}
