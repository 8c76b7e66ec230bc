/*
 * Lets an ItemsControl whose items sit in a StackPanel act as both drag source and drop target.
 * Effects, data and completion go to advisors that DragDropManager supplies for the registered
 * elements, with Copy as the fallback when none exists. Items are found by hit testing, then
 * walking up from the hit visual to an ancestor of ItemType and then to a ContentPresenter. During
 * drag-over, the half of the hovered item under the pointer sets LeftItemIndex and RightItemIndex
 * and draws a vertical yellow insertion marker before or after that item, which is removed on drag
 * leave or drop completion.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Documents;

namespace ProPresenter.UI.Common.DragDropFramework
{
    /// <summary>
    /// The purpose of this class is to implement common functionality like get drag element, item container, insertion indications, 
    /// so that this functionality will be available for all view model drag drop operations.
    /// All view models specialized behaviors will be added in their respective view model classes.
    /// </summary>
    public class ItemsControlBehaviour : IDragSourceBehaviour, IDropTargetBehaviour
    {
        /// <summary>
        /// Set only through RegisterDragSource; registering an element that is not an ItemsControl
        /// leaves this null.
        /// </summary>
        private ItemsControl _dragSource;
        private IDragSourceAdvisor _dragSourceAdvisor;

        private FrameworkElement _dropTarget;
        private IDropTargetAdvisor _dropTargetAdvisor;
        /// <summary>
        /// Panel holding the items, refreshed by each drag-over hit; LeftItemIndex and
        /// RightItemIndex are indexes into its Children.
        /// </summary>
        private StackPanel _itemContainer;
        /// <summary>
        /// Find ItemsControl element to be drag/dropped.
        /// </summary>
        public Type ItemType { get; set; }
        /// <summary>
        /// Left Item Index while Drag drop.
        /// </summary>
        public int LeftItemIndex { get; set; }
        //--------------------

        /// <summary>
        /// Right Item Index while Drag drop.
        /// </summary>
        public int RightItemIndex { get; set; }
        //---------------
        /// <inheritdoc/>
        public IDragSourceAdvisor DragSourceAdvisor
        {
            get
            {
                // Resolved once from DragDropManager for the current drag source and then cached;
                // UnregisterDragSource does not reset this cache, so a later registration keeps
                // the first advisor found.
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
                // Same lazy, cached lookup as DragSourceAdvisor, keyed on the registered drop
                // target.
                if (this._dropTargetAdvisor == null)
                {
                    this._dropTargetAdvisor = DragDropManager.GetDropTargetAdvisor(this._dropTarget);
                }
                return this._dropTargetAdvisor;
            }
        }
        /// <summary>
        /// Decides whether dragging is allowed
        /// </summary>
        public Func<bool> IsDragAllowed = null;

        /// <summary>
        /// At most one marker is kept; each Show method detaches the previous marker before
        /// creating the next.
        /// </summary>
        private InsertionAdorner m_insertionAdorner;

        protected FrameworkElement DraggedElement { get; set; }
        /// <summary>
        /// Constructor
        /// </summary>
        public ItemsControlBehaviour()
        {
            // With this default, FindItem looks for a ContentPresenter ancestor; set a more
            // specific type to require the hit to fall inside that kind of element.
            ItemType = typeof(ContentPresenter);
        }
        //-------------------------------------------------------------------------
        private ContentPresenter FindItem(HitTestResult hitResult)
        {
            ContentPresenter retItem = null;
            // Two-step search: the ItemType ancestor narrows the hit to an item's content, then
            // the ContentPresenter above it is taken as the item; either step failing gives null.
            var container = RVHelper.FindVisualParent(hitResult.VisualHit, this.ItemType);
            if (container != null)
            {
                retItem = RVHelper.FindVisualParent<ContentPresenter>(container);
            }

            return retItem;
        }

        #region implements IDragSourceBehaviour
        public void RegisterDragSource(System.Windows.FrameworkElement dragSource)
        {
            this._dragSource = dragSource as System.Windows.Controls.ItemsControl;
        }
        //-------------------------------------------------------------------------
        public void UnregisterDragSource(System.Windows.FrameworkElement dragSource)
        {
            this._dragSource = null;
        }
        //-------------------------------------------------------------------------
        public FrameworkElement DragSource
        {
            get
            {
                return this._dragSource;
            }
        }
        //-------------------------------------------------------------------------
        public virtual bool CanDropFile(DragEventArgs e)
        {
            return true;
        }

        //-------------------------------------------------------------------------
        public virtual bool IsDraggable(DragDropMouseEventArgs pt)
        {
            Boolean retStatus = false;
            // The hit test uses drag-source coordinates; a miss, or a hit outside every item,
            // leaves the result false.
            HitTestResult testResult = VisualTreeHelper.HitTest(this._dragSource, pt.GetPosition(this._dragSource));

            if (testResult != null)
            {
                ContentPresenter row = FindItem(testResult);
                if (row != null)
                {
                    retStatus = true; // Item is draggable.
                }
            }
            // IsDragAllowed can only veto a drag, never enable one: the AND keeps false when no
            // item was hit.
            if (IsDragAllowed != null)
            {
                retStatus = retStatus && IsDragAllowed();
            }
            return retStatus;
        }

        //-------------------------------------------------------------------------
        public UIElement GetDraggedElement(DragDropMouseEventArgs pt)
        {
            UIElement retElement = null;
            HitTestResult pos = VisualTreeHelper.HitTest(this._dragSource, pt.GetPositionExt(this._dragSource));
            if (pos != null)
            {
                retElement = FindItem(pos);
                if (retElement == null)
                {
                    // When the hit lands outside every item, a placeholder is returned. A bare
                    // UIElement is not a FrameworkElement, so DraggedElement becomes null and,
                    // without an advisor, GetDraggedData returns null.
                    retElement = new UIElement();
                }
            }
            // A missed hit test also clears DraggedElement, since retElement is still null.
            DraggedElement = retElement as FrameworkElement;
            return retElement;
        }

        //-------------------------------------------------------------------------
        public DragDropEffects GetSupportedEffects(DragDropMouseEventArgs e)
        {
            if (this.DragSourceAdvisor != null)
            {
                return this.DragSourceAdvisor.GetSupportedEffects(this._dragSource, e);
            }

            return DragDropEffects.Copy;
        }
        //-------------------------------------------------------------------------
        public RVDataObject GetDraggedData(DragDropMouseEventArgs e)
        {
            if (this.DragSourceAdvisor != null)
            {
                return this.DragSourceAdvisor.GetDraggedData(this._dragSource, e);
            }
            // send row data to target through RVDataObject.
            RVDataObject retDATaObj = null;
            // Without an advisor, the dragged item's DataContext is sent, keyed by its
            // assembly-qualified type name; no dragged element or no DataContext gives null.
            var row = (DraggedElement != null) ? DraggedElement.DataContext : null;
            if (row == null)
            {
                return retDATaObj;
            }
            String type = row.GetType().AssemblyQualifiedName;
            retDATaObj = new RVDataObject(type, row);
            return retDATaObj;
        }
        //-------------------------------------------------------------------------
        public void StartDrag(DataObject data, System.Windows.DragDropEffects allowedEffects)
        {
            if (this.DragSourceAdvisor != null)
            {
                this.DragSourceAdvisor.StartDrag(this._dragSource, data, allowedEffects);
            }
        }
        //-------------------------------------------------------------------------
        public virtual void FinishDrag(DragDropEffects finalEffects)
        {
            // Cleared before the advisor is notified, so the next drag starts without this element
            // even when no advisor is registered.
            DraggedElement = null;
            if (this.DragSourceAdvisor != null)
            {
                this.DragSourceAdvisor.FinishDrag(this._dragSource, finalEffects);
            }
        }
        #endregion implements IDragSourceBehaviour
        #region implements IDropTargetBehaviour
        //-------------------------------------------------------------------------
        public FrameworkElement DropTarget
        {
            get
            {
                return this._dropTarget;
            }
        }
        //-------------------------------------------------------------------------
        public void RegisterDropTarget(System.Windows.FrameworkElement dropTarget)
        {
            this._dropTarget = dropTarget;
        }
        //-------------------------------------------------------------------------
        public void UnregisterDropTarget(System.Windows.FrameworkElement dropTarget)
        {
            this._dropTarget = null;
        }
        //-------------------------------------------------------------------------
        public virtual void OnDragOver(System.Windows.DragEventArgs e)
        {
            InsertBetweenLREffect(e);
            // Detaching before attaching keeps a single DragLeave handler on the target even
            // though drag-over repeats many times; that handler removes the marker when the
            // pointer leaves.
            DropTarget.DragLeave -= DropTarget_DragLeave;
            DropTarget.DragLeave += DropTarget_DragLeave;
        }
        //-------------------------------------------------------------------------
        //-------------------------------------------------------------------------
        /// <inheritdoc/>
        public DragDropEffects GetEffects(IDataObject obj)
        {
            if (this.DropTargetAdvisor != null)
            {
                return this.DropTargetAdvisor.GetEffects(this.DropTarget, obj);
            }

            // Without an advisor, every drop reports Copy.
            return DragDropEffects.Copy;
        }
        //-------------------------------------------------------------------------
        /// <inheritdoc/>
        public bool IsValidDataObject(System.Windows.IDataObject obj)
        {
            // With no advisor, any data object is accepted.
            return (this.DropTargetAdvisor == null) || this.DropTargetAdvisor.IsValidDataObject(this.DropTarget, obj);
        }

        //-------------------------------------------------------------------------
        /// <inheritdoc/>
        public virtual void OnDropCompleted(DragEventArgs e)
        {
            if (this.DropTargetAdvisor != null)
            {
                this.DropTargetAdvisor.OnDropCompleted(this.DropTarget, e);
            }
            // Runs whether or not an advisor handled the drop, so the marker is removed after
            // every drop.
            RemoveInsertionAdorner();
        }
        #endregion
        //-------------------------------------------------------
        private void InsertBetweenLREffect(DragEventArgs e)
        {
            // Unlike the drag-source methods, this hit test uses drop-target coordinates.
            HitTestResult pos = VisualTreeHelper.HitTest(this.DropTarget, e.GetPosition(this.DropTarget));
            if (pos != null)
            {
                // A hit with no StackPanel ancestor sets the container to null; a missed hit keeps
                // the container from the previous event.
                _itemContainer = RVHelper.FindVisualParent<StackPanel>(pos.VisualHit);
            }
            // If item container not found, 
            if (_itemContainer == null)
            {
                // Only RightItemIndex is reset here; LeftItemIndex and any marker already shown
                // stay as they were.
                RightItemIndex = -1;
                return;
            }
            FrameworkElement targetItem = null;
            if (pos != null)
            {
                targetItem = FindItem(pos);
            }

            if (targetItem != null)
            {
                // The right half of the item inserts after it. Example: width 100, pointer X 70 >
                // 50, item at index 2 of 5 children gives LeftItemIndex 2 and RightItemIndex 3. At
                // the last index, 4, the check 4 <= 3 fails and RightItemIndex stays -1.
                if (e.GetPosition(targetItem).X > targetItem.ActualWidth / 2)
                {
                    // IndexOf gives -1 when the ContentPresenter is not a direct child of the
                    // panel.
                    LeftItemIndex = _itemContainer.Children.IndexOf(targetItem);
                    RightItemIndex = -1;
                    if (LeftItemIndex <= _itemContainer.Children.Count - 2)
                    {
                        RightItemIndex = LeftItemIndex + 1;
                    }
                    this.ShowInsertionMarkerAfter(targetItem);
                }
                else
                {
                    // The left half inserts before the item. Example: index 3 gives RightItemIndex
                    // 3 and LeftItemIndex 2; index 0 leaves LeftItemIndex -1.
                    RightItemIndex = _itemContainer.Children.IndexOf(targetItem);
                    LeftItemIndex = -1;
                    if (RightItemIndex > 0)
                    {
                        LeftItemIndex = RightItemIndex - 1;
                    }
                    this.ShowInsertionMarkerBefore(targetItem);
                }
            }
        }
        //-------------------------------------------------------------------------
        private void ShowInsertionMarkerAfter(FrameworkElement dragOnItem)
        {
            RemoveInsertionAdorner();
            CreateInsertionAdorner(dragOnItem, false);
        }
        //-------------------------------------------------------------------------
        private void ShowInsertionMarkerBefore(FrameworkElement dragOnItem)
        {
            RemoveInsertionAdorner();
            CreateInsertionAdorner(dragOnItem, true);
        }
        private void DropTarget_DragLeave(object sender, System.Windows.DragEventArgs e)
        {
            RemoveInsertionAdorner();
        }
        private void CreateInsertionAdorner(FrameworkElement targetItemContainer, bool isInFirstHalf)
        {
            // A null item creates nothing; because the caller has already removed the old marker,
            // none is shown.
            if (targetItemContainer != null)
            {
                AdornerLayer myAdornerLayer = AdornerLayer.GetAdornerLayer(targetItemContainer);
                // Only the top and bottom margins are non-zero for this vertical marker.
                Thickness margin = new Thickness(0.0, 5.0, 0.0, 5.0);
                /// Show the vertical insertion adorner only
                m_insertionAdorner = new InsertionAdorner(false, isInFirstHalf, targetItemContainer, myAdornerLayer, margin);
                m_insertionAdorner.ColorPen = new Pen(Brushes.Yellow, 3);
            }
        }
        //-------------------------------------------------------------------------
        private void RemoveInsertionAdorner()
        {
            if (m_insertionAdorner != null)
            {
                m_insertionAdorner.Detach();
                // The field is cleared after Detach, so further calls do nothing until a new
                // marker is created.
                m_insertionAdorner = null;
            }
        }
    }

}
