using System.Windows;

namespace ProPresenter.UI.Common.DragDropFramework
{
    /// <summary>
    /// The owner of a drag source: says what is dragged from it and hears how the drag ended.
    /// </summary>
    public interface IDragSourceAdvisor
    {
        void StartDrag(FrameworkElement sender, DataObject data, DragDropEffects allowedEffects);
        void FinishDrag(FrameworkElement sender, DragDropEffects finalEffects);
        RVDataObject GetDraggedData(FrameworkElement sender, DragDropMouseEventArgs e);
        DragDropEffects GetSupportedEffects(FrameworkElement sender, DragDropMouseEventArgs e);
    }

    /// <summary>
    /// The owner of a drop target: says what it accepts and takes the dropped data.
    /// </summary>
    public interface IDropTargetAdvisor
    {
        DragDropEffects GetEffects(FrameworkElement sender, IDataObject obj);
        bool IsValidDataObject(FrameworkElement sender, IDataObject obj);
        void OnDropCompleted(FrameworkElement sender, DragEventArgs e);
    }

    /// <summary>
    /// How a kind of control (list, tree, grid) finds the dragged item and its data.
    /// </summary>
    public interface IDragSourceBehaviour
    {
        FrameworkElement DragSource { get; }
        void RegisterDragSource(FrameworkElement dragSource);
        void UnregisterDragSource(FrameworkElement dragSource);
        bool IsDraggable(DragDropMouseEventArgs pt);
        UIElement GetDraggedElement(DragDropMouseEventArgs pt);
        DragDropEffects GetSupportedEffects(DragDropMouseEventArgs e);
        RVDataObject GetDraggedData(DragDropMouseEventArgs e);
        void StartDrag(DataObject data, DragDropEffects allowedEffects);
        void FinishDrag(DragDropEffects finalEffects);
    }

    /// <summary>
    /// How a kind of control (list, tree, grid) shows where a drop lands and takes it.
    /// </summary>
    public interface IDropTargetBehaviour
    {
        FrameworkElement DropTarget { get; }
        void RegisterDropTarget(FrameworkElement dropTarget);
        void UnregisterDropTarget(FrameworkElement dropTarget);
        void OnDragOver(DragEventArgs e);
        DragDropEffects GetEffects(IDataObject obj);
        bool IsValidDataObject(IDataObject obj);
        void OnDropCompleted(DragEventArgs e);
    }
}
