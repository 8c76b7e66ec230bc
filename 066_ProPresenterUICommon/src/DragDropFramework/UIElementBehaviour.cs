/*
 * Keeps at most one drag source element and one drop target element, and forwards every question
 * to the advisor attached to that element. With no advisor it answers no effects, no data or
 * false. Registering replaces the stored element. Unregistering clears it whatever element is
 * passed. Advisors are read from the attached property on each call, so changing one takes effect
 * on the next drag.
 */
using System.Windows;

namespace ProPresenter.UI.Common.DragDropFramework
{
    /// <summary>
    /// Drag-and-drop behaviour for any element: the element itself is dragged, and the data, effects
    /// and drop handling come from the advisors registered on the drag source and drop target (as in
    /// <see cref="ListBoxBehaviour"/>). Subclasses choose what is dragged and when.
    /// </summary>
    public class UIElementBehaviour : IDragSourceBehaviour, IDropTargetBehaviour
    {
        private FrameworkElement _dragSource;
        private FrameworkElement _dropTarget;

        /// <summary>
        /// Null when no source is registered, or when the source carries no advisor.
        /// </summary>
        private IDragSourceAdvisor DragSourceAdvisor
        {
            get { return _dragSource == null ? null : DragDropManager.GetDragSourceAdvisor(_dragSource); }
        }

        private IDropTargetAdvisor DropTargetAdvisor
        {
            get { return _dropTarget == null ? null : DragDropManager.GetDropTargetAdvisor(_dropTarget); }
        }

        #region IDragSourceBehaviour Members

        public FrameworkElement DragSource
        {
            get { return _dragSource; }
        }

        public void RegisterDragSource(FrameworkElement dragSource)
        {
            _dragSource = dragSource;
        }

        public void UnregisterDragSource(FrameworkElement dragSource)
        {
            _dragSource = null;
        }

        /// <summary>
        /// Any press counts as draggable once a source is registered; subclasses can narrow this,
        /// for example to presses over an item.
        /// </summary>
        public virtual bool IsDraggable(DragDropMouseEventArgs pt)
        {
            return _dragSource != null;
        }

        /// <summary>
        /// Returns the registered element itself; subclasses can return a child element instead.
        /// </summary>
        public virtual UIElement GetDraggedElement(DragDropMouseEventArgs pt)
        {
            return _dragSource;
        }

        public DragDropEffects GetSupportedEffects(DragDropMouseEventArgs e)
        {
            return DragSourceAdvisor != null ? DragSourceAdvisor.GetSupportedEffects(_dragSource, e) : DragDropEffects.None;
        }

        public RVDataObject GetDraggedData(DragDropMouseEventArgs e)
        {
            return DragSourceAdvisor != null ? DragSourceAdvisor.GetDraggedData(_dragSource, e) : null;
        }

        public void StartDrag(DataObject data, DragDropEffects allowedEffects)
        {
            if (DragSourceAdvisor != null)
                DragSourceAdvisor.StartDrag(_dragSource, data, allowedEffects);
        }

        public virtual void FinishDrag(DragDropEffects finalEffects)
        {
            if (DragSourceAdvisor != null)
                DragSourceAdvisor.FinishDrag(_dragSource, finalEffects);
        }

        #endregion

        #region IDropTargetBehaviour Members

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
        /// Empty hook, called on each valid drag-over after the effects are set.
        /// </summary>
        public virtual void OnDragOver(DragEventArgs e)
        {
        }

        public DragDropEffects GetEffects(IDataObject obj)
        {
            return DropTargetAdvisor != null ? DropTargetAdvisor.GetEffects(_dropTarget, obj) : DragDropEffects.None;
        }

        /// <summary>
        /// False when there is no advisor, so a target that has a behaviour but no advisor refuses
        /// every drop.
        /// </summary>
        public bool IsValidDataObject(IDataObject obj)
        {
            return DropTargetAdvisor != null && DropTargetAdvisor.IsValidDataObject(_dropTarget, obj);
        }

        public virtual void OnDropCompleted(DragEventArgs e)
        {
            if (DropTargetAdvisor != null)
                DropTargetAdvisor.OnDropCompleted(_dropTarget, e);
        }

        #endregion
    }
}
