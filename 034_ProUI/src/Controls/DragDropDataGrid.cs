using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

using Pro.Common;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Mathematics;
using Pro.Common.Utility;
using Pro.UI.DragDropHelper;
using Pro.UI.Utility;

namespace Pro.UI.Controls;

/// <summary>
/// Provides a DataGrid that can be used as both a drag source and an drop target.
/// </summary>
/// <typeparam name="T">The item type of the DataGrid.</typeparam>
public abstract class DragDropDataGrid<T> : DataGridBase<T, DataGridRow> where T : class
{
    /// <summary>
    /// A helper class that is used for handling drag events.
    /// </summary>
    private readonly DragDropHelper.DragSource _dragSource;

    /// <summary>
    /// A helper class that is used for handling drop events.
    /// </summary>
    private readonly DragDropHelper.DropTarget _dropTarget;

    // Start drag state tracking variable.
    private bool _canStartDrag = false;

    // The row that was hit by the last left mouse button press.
    private DataGridRow? _selectedRow = null;

    /// <summary>
    /// Gets the collection that is currently processed as the drag source.
    /// </summary>
    protected abstract IDragDropCollection<T>? SourceCollection { get; }

    /// <summary>
    /// Gets the helper on which this instance performs drag operations.
    /// </summary>
    protected DragSource DragSource => _dragSource;

    /// <summary>
    /// Gets the helper on which this instance performs drop operations.
    /// </summary>
    protected DropTarget DropTarget => _dropTarget;

    /// <summary>
    /// Gets the row that was hit by the last left mouse button press.
    /// </summary>
    protected DataGridRow? SelectedRow => _selectedRow;

    /// <summary>
    /// Gets the current drop insert index, if an item is dragged over this instance,
    /// otherwise -1.
    /// </summary>
    protected int DropIndex { get; private set; }

    /// <summary>
    /// Gets the currently hovered item while dragging, if any; otherwise null.
    /// </summary>
    protected T? TargetItem => TargetRow?.DataContext as T;

    /// <summary>
    /// Gets a value whether the drop occurred before or after the <see cref="TargetItem"/>.
    /// </summary>
    protected bool DroppedBefore { get; private set; }

    /// <summary>
    /// Gets the row that is hit by the current drag operation; or null if no row
    /// is currently under the dragged element.
    /// </summary>
    protected DataGridRow? TargetRow { get; private set; }

    // Last position where the left mouse button was pressed.
    private Vector2<double> _mouseDownPos = Vector2<double>.Zero;

    /// <summary>
    /// Initializes a new instance of the <see cref="DragDropDataGrid{T}"/>. class.
    /// </summary>
    protected DragDropDataGrid()
    {
        _dragSource = new(this);
        _dropTarget = new(this);
        AllowDrop = true;
    }

    /// <summary>
    /// Initializes the <see cref="DragDropDataGrid{T}"/> class.
    /// </summary>
    static DragDropDataGrid()
    {
        // The grid defaults to read-only, which keeps mouse presses from starting cell edits that
        // would compete with dragging.
        DataGrid.IsReadOnlyProperty.OverrideMetadata(typeof(DragDropDataGrid<T>), new FrameworkPropertyMetadata(true) { });
    }

    /// <summary>
    /// Adds a new item drop capability to this DataGrid.
    /// </summary>
    /// <typeparam name="I">The type of the dragged items that are accepted for dropping.</typeparam>
    /// <param name="convert">The function converting the dragged item to the target type.</param>
    /// <param name="validate">The validation function called on drag/over; if null, the dragged items
    /// are considered valid.</param>
    /// <param name="canCopy">Decides wether the the event is a copy event or a move event; if null, the event is a move event.</param>
    protected void AddDropType<I>(Func<IEnumerable<I>, IEnumerable<T>> convert, Func<IEnumerable<I>, DragEventArgs, bool>? validate = null, Func<DraggedItems<I>, DragEventArgs, bool>? canCopy = null)
    {
        // A dropped item is accepted only while SourceCollection exists, because the drop inserts
        // into that collection.
        DropTarget
            .AddDropType<DraggedItems<I>>()
            .SetIsValidDataPredicate((source, e) => SourceCollection != null && (validate?.Invoke(source.Items, e) ?? true))
            .SetOnDataEnteredAction((source, e) => UpdateDropIndex(e))
            .SetOnDataLeftAction((source, e) => ResetDropIndex())
            .SetOnDataDraggedAction((source, e) => UpdateDropIndex(e))
            .SetCanCopyPredicate((source, e) => canCopy?.Invoke(source, e) ?? false)
            .SetOnDataDroppedAction((source, e) =>
        {
            // Do drop operation of objects by calling DropHelper.DoDropData
            DragDropHelper.DropHelper.DoDropData(
                source,
                SourceCollection,
                convert,
                DropIndex,
                e,
                out IEnumerable<T> droppedObjects, // out parameter
                null);

            // Reset the drop insert index, select the dropped objects and focus this DataGrid
            ResetDropIndex();

            // The selection uses the objects that DoDropData returns through its out parameter, so
            // what gets selected is the items after conversion.
            SetSelection(droppedObjects);
            Focus();
        });
    }

    /// <summary>
    /// Adds a new item drop capability to this DataGrid.
    /// </summary>
    /// <param name="drop">The drop action taking the dragged items.</param>
    /// <param name="validate">The validation function called on drag/over; if null, the dragged items
    /// are considered valid.</param>
    protected void AddFileDrop(Action<FileInfo[]> drop, Func<FileInfo[], DragEventArgs, bool>? validate = null)
    {
        DropTarget
            .AddFileDrop()
            .SetIsValidDataPredicate((source, e) => validate?.Invoke(source, e) ?? true)
            .SetOnDataEnteredAction((source, e) => UpdateDropIndex(e))
            .SetOnDataLeftAction((source, e) => this.ResetDropIndicator())
            .SetOnDataDraggedAction((source, e) => UpdateDropIndex(e))
            .SetOnDataDroppedAction((source, e) =>
            {
                // File drops only clear the marker. They leave DropIndex and TargetRow untouched,
                // because the drop callback receives only the files.
                this.ResetDropIndicator();
                drop?.Invoke(source);
            });
    }

    /// <summary>
    /// Adds a new item drop capability to this DataGrid.
    /// </summary>
    /// <param name="drop">The drop action taking the dragged items.</param>
    /// <param name="validate">The validation function called on drag/over; if null, the dragged items
    /// are considered valid.</param>
    protected void AddRemoteFileDrop(Action<IRemoteFile> drop, Func<IRemoteFile?, DragEventArgs, bool>? validate = null)
    {
        DropTarget
            .AddDropType<IRemoteFile>()
            .SetIsValidDataPredicate((source, e) => validate?.Invoke(source, e) ?? true)
            .SetOnDataEnteredAction((source, e) => UpdateDropIndex(e))
            .SetOnDataLeftAction((source, e) => this.ResetDropIndicator())
            .SetOnDataDraggedAction((source, e) => UpdateDropIndex(e))
            .SetOnDataDroppedAction((source, e) =>
            {
                // Same as the file drop: the marker is cleared and the drop callback gets no
                // index.
                this.ResetDropIndicator();
                drop?.Invoke(source);
            });
    }

    /// <inheritdoc/>
    protected override void OnPreviewMouseLeftButtonDown(MouseButtonEventArgs e)
    {
        // Find the clicked row
        _selectedRow = e.FindHitElement<DataGridRow>(this);

        // Determine if the clicked element is one that handles mouse input itself.
        DependencyObject? source = e.OriginalSource as DependencyObject;
        // This is null when the original source is not a DependencyObject, and the check below
        // treats null as having no interactive parent.
        var sourceParents = source?.FindAllVisualParents(
                typeof(CheckBox),
                typeof(Button),
                typeof(Slider),
                typeof(IntegerUpDown),
                typeof(DoubleUpDown),
                typeof(ColorPicker),
                typeof(TextBox));

        // If the clicked element is not something that deals with mouse-input directly,
        // then we can consider it for dragging.
        // NOTE: Don't mark event as handled since this will break panning!
        _canStartDrag = source is not null
            && _selectedRow is not null
            && source.FindVisualParent<DataGrid>(true) is not null
            && (sourceParents is null || !sourceParents.Any());

        // Remember the mouse position for calculation of drag start.
        _mouseDownPos = e.GetPosition(this);
        // The event is not marked handled, so selection and panning still get the press.
        base.OnPreviewMouseLeftButtonDown(e);
    }

    /// <inheritdoc/>
    protected override void OnPreviewMouseLeftButtonUp(MouseButtonEventArgs e)
    {
        // Disable the possibility to start a drag operation if user releases the mouse button.
        _canStartDrag = false;
        // Releasing the button cancels any drag that has not started yet.
        base.OnPreviewMouseLeftButtonUp(e);
    }

    /// <inheritdoc/>
    protected override void OnPreviewMouseMove(MouseEventArgs e)
    {
        // Check if drag start is at last possible
        if (_canStartDrag
            && e.LeftButton == MouseButtonState.Pressed
            && e.CanDrag(this, _mouseDownPos))
        {
            // NOTE: This marks the event as handled. This should not break panning!

            // Get the clicked item container and its underlying ViewModel
            DataGridRow? container = VisualTreeHelper.HitTest(this, (Point)_mouseDownPos)?.VisualHit
                ?.FindVisualParent<DataGridRow>(true);
            // The drag starts only when the row under the press position is the same row that was
            // recorded on mouse down. This keeps a drag from starting if the rows shifted in
            // between.
            T? draggedItem = container?.DataContext as T;

            // Only do the drag operation if mouse went down on an item
            // and if a mouse drag operation started!
            if (draggedItem is null || (_selectedRow != container))
            { return; }

            // If there is a multiple item selection the drag operation
            // contains all the selected items!
            IEnumerable<T> draggedObjects =
                SelectedDataGridItems is not null
                && SelectedDataGridItems.Any()
                && SelectedDataGridItems.Contains(draggedItem)
                    ? SelectedDataGridItems
                    : draggedItem.ToEnumerable();

            // When the pressed item is part of the selection, every selected item is dragged.
            // Otherwise only that one item is dragged.
            DragSource.StartDrag(
                new DraggedItems<T>(SourceCollection, [.. draggedObjects]),
                CreateDragVisual(draggedItem, draggedObjects.Count()),
                DragDropEffects.Copy | DragDropEffects.Move,
                TranslatePoint(_mouseDownPos, container));

            // Disable the possibility to start a drag operation
            _canStartDrag = false;
            // The event is marked handled only once a drag has started, and the flag is cleared so
            // that one press starts at most one drag.
            e.Handled = true;
        }

        // The base handler runs even when the event was handled, so its own processing still sees
        // every move.
        base.OnPreviewMouseMove(e);
    }

    /// <summary>
    /// Provides a visual that represents the <paramref name="draggedItem"/> item.
    /// </summary>
    /// <param name="draggedItem">The dragged item.</param>
    /// <param name="count">The amount of dragged items.</param>
    /// <returns>The drag visual of the item's row.</returns>
    private Visual CreateDragVisual(T draggedItem, int count)
    {
        // This can be null when the row is virtualized, and ToDragVisual receives that null as is.
        DataGridRow? draggedContainer = (DataGridRow?)ItemContainerGenerator.ContainerFromItem(draggedItem);
        return DragHelper.ToDragVisual(draggedContainer, count);
    }

    /// <summary>
    /// Finds the index to insert a dropped items at.
    /// </summary>
    /// <param name="dropPos">The position, relative to this control.</param>
    /// <returns>The index the item should be inserted.</returns>
    protected int FindDropIndex(Vector2<double> dropPos)
    {
        // This is reset on every call so that a miss does not keep the before/after flag from the
        // previous row.
        DroppedBefore = false;

        // hit check on what the drop occurred
        HitTestResult? hitResult = VisualTreeHelper.HitTest(this, (Point)dropPos);
        DependencyObject? hitVisual = hitResult?.VisualHit;
        // This default is used only when no row at all is found.
        int dropIndex = Items.Count;

        // are we already hitting an drop indicator...
        if (hitVisual is Utility.DropIndicator)
        { return DropIndex; }

        // hit check on a nearby item
        DataGridRow? container = hitVisual?.FindVisualParent<DataGridRow>(true);
        if (container == null)
        { // maybe the last item is hit?!
            // When the pointer is below the last row or over empty space, the last realized row
            // becomes the target, so the drop lands around that row.
            container = this.FindVisualChildren<DataGridRow>().LastOrDefault();
        }

        // TargetRow feeds TargetItem and GetTargetItemIndex, so it has to be assigned before the
        // index is read on the next line.
        TargetRow = container;
        if (TargetRow is not null)
        {
            dropIndex = GetTargetItemIndex();

            // check on which side of the item the drop occurred (in/after or before)
            Vector2<double> relativeItemPos = TargetRow.TranslatePoint(Vector2<double>.Zero, this);
            Vector2<double> hitPos = dropPos - relativeItemPos;
            // The row splits at half its desired height: with a 20 px row, a drop at Y = 8 within
            // the row counts as before it, and a drop at Y = 12 counts as after it.
            DroppedBefore = hitPos.Y < TargetRow.DesiredSize.Height / 2;

            // If the hovered item is not found in SourceCollection, or there is no collection, the
            // drop falls back to appending at the end.
            if (dropIndex < 0)
            { return Items.Count; }
        }

        // This also runs when no row was hit. In that case DroppedBefore stays false and dropIndex
        // goes from Items.Count to Items.Count + 1.
        if (!DroppedBefore)
        {
            // Dropping after an item means inserting at the index that follows it, so dropping
            // after index 3 gives 4.
            dropIndex += 1;
        }

        return dropIndex;
    }

    /// <summary>
    /// Locates the indicated drop index and shows the drop indicator at this position.
    /// </summary>
    /// <param name="e">The drag event args containing the position.</param>
    private void UpdateDropIndex(DragEventArgs e)
    {
        // Each DragOver recomputes both the index and the marker, so the marker follows the
        // pointer.
        DropIndex = FindDropIndex(e.GetPosition(this));
        UpdateDropIndicator();
    }

    /// <summary>
    /// Resets the drop insert index and hides the drop indicator.
    /// </summary>
    private void ResetDropIndex()
    {
        // -1 means that nothing is being dragged over the grid, as the DropIndex contract states.
        DropIndex = -1;
        TargetRow = null;
        UpdateDropIndicator();
    }

    /// <summary>
    /// Shows the index indicator in the last DragOver event.
    /// </summary>
    private void UpdateDropIndicator()
    {
        // dispose the currently shown drop indicator
        this.ResetDropIndicator();

        // No target row means no marker, for example while the grid is empty.
        if (TargetRow is null)
        { return; }

        // arrange a new drop indicator in an adorner layer on top of the target row
        TargetRow.ShowDropIndicator(DropIndex < 0 || DropIndex > GetTargetItemIndex()
            ? AdornerPosition.Bottom
            : AdornerPosition.Top,
            0);
    }

    /// <summary>
    /// Gets the index from the current DataGrid items.
    /// </summary>
    /// <returns>The index in the DataGrid Items shown.</returns>
    private int GetTargetItemIndex()
    {
        // -1 signals an item that cannot be located, and callers treat that as the end of the
        // list.
        if (TargetItem is null || SourceCollection is null)
        { return -1; }
        return SourceCollection.IndexOf(TargetItem);
    }
}
