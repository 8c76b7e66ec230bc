using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;


namespace ProPresenter.UI.Common.DragDropFramework
{
    /// <summary> This is the generic ListBox Drag Drop Behavior class object used to 
    /// provide the drag drop functionality for any list box object in the application.</summary>
    public class ListBoxBehaviour : IDragSourceBehaviour, IDropTargetBehaviour
    {
        #region Private members

        /// <summary> The associated drag source.</summary>
        private ItemsControl _dragSource;

        /// <summary> The drag source advisor used to provide support for this ListBox.</summary>
        private IDragSourceAdvisor _dragSourceAdvisor;

        /// <summary> The associated drop target.</summary>
        private FrameworkElement _dropTarget;

        /// <summary> The drop target advisor used to provide support for this ListBox.</summary>
        private IDropTargetAdvisor _dropTargetAdvisor;
        #endregion

        /// <summary> Gets and sets the Dragged Element public property.</summary>
        protected FrameworkElement DraggedElement { get; set; }

        /// <summary> Public function to customize Drag Allowed property.
        /// If this returns false, it will block drag.</summary>
        public Func<bool> IsDragAllowed;

        /// <summary> Gets the IDragSourceAdvisor for the associated drag source.</summary>
        public IDragSourceAdvisor DragSourceAdvisor
        {
            get
            {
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
                if (_dropTargetAdvisor == null)
                {
                    // attempt to locate the advisor
                    _dropTargetAdvisor = DragDropManager.GetDropTargetAdvisor(_dropTarget);
                }
                return _dropTargetAdvisor;
            }
        }

        #region IDragSourceBehaviour Members

        /// <summary> Function to Register the drag source and configures events for DragSource.</summary>
        /// <param name="dragSource">The FrameworkElement containing the desired drag source object.</param>
        public void RegisterDragSource(FrameworkElement dragSource)
        {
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
        public virtual bool IsDraggable(DragDropMouseEventArgs pt)
        {
            bool isDraggable = false;
            // Unlike the grid version there is no null check on _dragSource; the custom check runs
            // even when the hit test misses.
            HitTestResult result = VisualTreeHelper.HitTest(_dragSource, pt.GetPosition(_dragSource));
            //Can be null if just got focus.
            if (result != null)
            {
                ListBoxItem hitTest = RVHelper.FindVisualParent<ListBoxItem>(result.VisualHit);
                if (hitTest != null)
                {
                    isDraggable = true;
                }
            }

            //Additional customized conditions for Drag allowed.
            if (IsDragAllowed != null)
            {
                isDraggable = isDraggable && IsDragAllowed();
            }
            return isDraggable;
        }

        /// <summary> Function to get the visual element that is being dragged. This
        /// will be the element of the drop source actually being dragged. </summary>
        /// <param name="pt">A DragDropMouseEventArgs object specifying the original IDataObject.</param>
        public UIElement GetDraggedElement(DragDropMouseEventArgs pt)
        {
            ListBoxItem dragItem = null;
            HitTestResult result = VisualTreeHelper.HitTest(_dragSource, pt.GetPositionExt(_dragSource));
            if (result != null)
            {
                dragItem = RVHelper.FindVisualParent<ListBoxItem>(result.VisualHit);
                if (dragItem == null)
                { dragItem = new ListBoxItem(); }
            }

            // When the hit test returns null, dragItem is null here and is not selected.
            DraggedElement = dragItem;
            // The item is always selected, with no opt-out as in the grid version.
            if (dragItem != null && !dragItem.IsSelected)
                dragItem.IsSelected = true;

            return dragItem;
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

            // Without an advisor the dragged item's DataContext is dragged, tagged with its
            // assembly-qualified type name.
            object realItem = (DraggedElement != null) ? DraggedElement.DataContext : null;
            if (realItem == null)
                return dataObj;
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
        public virtual void FinishDrag(System.Windows.DragDropEffects finalEffects)
        {
            // Cleared before the advisor runs, so the advisor cannot read DraggedElement.
            DraggedElement = null;
            //Calls DragSource objects function complete the drag drop operation.
            if (DragSourceAdvisor != null)
                DragSourceAdvisor.FinishDrag(_dragSource, finalEffects);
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

        /// <summary> Function that performs some operations base don drag Over.</summary>
        /// <param name="e">A DragEventArgs specifying event arguments.</param>
        public virtual void OnDragOver(System.Windows.DragEventArgs e)
        {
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

        /// <summary> Performs some operations when drop is completed.</summary>
        /// <param name="e">A DragEventArgs specifying event arguments.</param>
        public virtual void OnDropCompleted(System.Windows.DragEventArgs e)
        {
            // Without an advisor the drop has no effect.
            if (DropTargetAdvisor != null)
            {
                DropTargetAdvisor.OnDropCompleted(DropTarget, e);
            }
        }
        #endregion
    }
}
