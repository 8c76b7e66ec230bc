/*
 * Lets an items control reorder its items and accept dropped items and files by mouse drag. A left
 * press records where it happened and whether a drag may begin. A later move that passes the drag
 * check starts a drag of the one item whose container of type C lay under the press. Drop types
 * that subclasses register through AddDropType and AddFileDrop route enter, drag, leave and drop
 * events into UpdateDropIndex and ResetDropIndex. Those methods share the fields for the target
 * row, its item and the insertion index, which then decide both where the drop indicator is drawn
 * and where the dropped items go.
 */
using System.ComponentModel;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Mathematics;
using Pro.Common.Utility;
using Pro.UI.DragDropHelper;
using Pro.UI.Utility;

namespace Pro.UI.Controls;

public abstract partial class DragDropItemsControl<T, C> : ItemsControlBase where T : class where C : FrameworkElement, new()
{
    /// <summary>
    /// Set on each left press and cleared on release or once a drag starts, so one press can start
    /// at most one drag.
    /// </summary>
    private bool _canStartDrag;

    private T? _dropTargetItem;

    private C? _dropTargetVisual;

    /// <summary>
    /// False when the pointer is not over any row; FindDropIndex then falls back to the last row
    /// and treats the drop as an append.
    /// </summary>
    private bool _foundDropTarget;

    /// <summary>
    /// Position of the last left press in this control's coordinates; the drag hit test and the
    /// grab offset both use it rather than the current pointer position.
    /// </summary>
    private Vector2<double> _mouseDownPos = Vector2<double>.Zero;

    /// <summary>
    /// Insertion index into SourceCollection, or -1 when there is no target; the drop handlers read
    /// it when items are dropped.
    /// </summary>
    private int _dropIndex = -1;

    /// <summary>
    /// Defaults to Ascending and decides which half of a row means "after it" and on which edge the
    /// indicator is drawn.
    /// </summary>
    public static readonly DependencyProperty CollectionDirectionProperty = DependencyProperty.Register("CollectionDirection",
        typeof(ListSortDirection), typeof(DragDropItemsControl<T, C>),
        new FrameworkPropertyMetadata(ListSortDirection.Ascending));

    protected DragDropItemsControl()
    {
        DragSource = new DragSource(this);
        DropTarget = new DropTarget(this);
        // Without AllowDrop WPF does not raise drag events on this element, so no registered drop
        // type would ever fire.
        AllowDrop = true;
    }

    protected abstract IDragDropCollection<T>? SourceCollection { get; }

    public bool IsDragging => DragSource.IsDragging;

    public ListSortDirection CollectionDirection
    {
        get => (ListSortDirection)GetValue(CollectionDirectionProperty);
        set => SetValue(CollectionDirectionProperty, value);
    }

    protected DragSource DragSource { get; }

    protected DropTarget DropTarget { get; }

    /// <summary>
    /// The dragged item's container is cast to ContentPresenter, and the count of selected items is
    /// passed to the visual helper.
    /// </summary>
    protected Visual CreateDragVisual(T draggedItem, IEnumerable<T> selectedItems)
    {
        return DragHelper.ToDragVisual(
            (ContentPresenter)ItemContainerGenerator.ContainerFromItem(draggedItem), 
            selectedItems.Count());
    }

    protected virtual bool CanDrag()
    {
        return true;
    }

    /// <summary>
    /// Converts the pointer position into an index in SourceCollection. As a side effect it updates
    /// the target row fields that the indicator logic reads afterwards.
    /// </summary>
    protected int FindDropIndex(DragEventArgs e, bool insideOnly = false)
    {
        Vector2<double> pos = e.GetPosition(this);

        // find closest drop target
        DependencyObject? visual = VisualTreeHelper.HitTest(this, pos)
            ?.VisualHit;
        // The pointer is over the drop indicator itself rather than a row, so the last index is
        // kept instead of being recomputed.
        if (visual is DropIndicator)
        {
            return _dropIndex;
        }

        _dropTargetVisual = visual?.FindVisualParent<C>();

        _foundDropTarget = _dropTargetVisual != null;
        
        // if target was not found for visual item, find last visual
        if (!_foundDropTarget)
        {
            _dropTargetVisual = _dropTargetVisual ?? this.FindVisualChildren<C>()
                .LastOrDefault();
        }

        int dropIndex = -1;

        // have we found an item to insert it before/after?
        if (_dropTargetVisual != null)
        {
            // The row's DataContext is taken as the target item, and its position in
            // SourceCollection is the base index, or -1 if absent.
            _dropTargetItem = (T)_dropTargetVisual.DataContext;
            dropIndex = SourceCollection?.IndexOf(_dropTargetItem) ?? -1;

            // get relevant props of target
            Vector2<double> targetItemPos =
                _dropTargetVisual.TranslatePoint(Vector2<double>.Zero, this);

            // With insideOnly the base index is kept as the target, so the drop goes onto the row
            // rather than before or after it.
            if (!insideOnly)
            {
                // not on target, evaluate whether our item is before or after target,
                // depending on the collection direction
                if ((_foundDropTarget &&
                     AdjustTargetIndex((pos - targetItemPos).Y,
                         _dropTargetVisual.ActualHeight)) ||
                    (!_foundDropTarget && CollectionDirection ==
                        ListSortDirection.Ascending))
                {
                    // For example, Ascending with a row 20 high at index 3 and the pointer 14
                    // below its top gives 14 > 10, so the index becomes 4. Below all rows in
                    // Ascending order, the index becomes one past the last row.
                    dropIndex++;
                }
            }
        }

        return dropIndex;
    }

    /// <summary>
    /// Returns true when the index should move past the target: the lower half in Ascending order,
    /// the upper half in Descending order. Any other value returns false.
    /// </summary>
    private bool AdjustTargetIndex(double yPosition, double targetHeight)
    {
        // depending on the direction, we either append or prepend the item, so we
        // reduce or increment the target index
        switch (CollectionDirection)
        {
            case ListSortDirection.Ascending:
                return yPosition > targetHeight / 2d;
            case ListSortDirection.Descending:
                return yPosition < targetHeight / 2d;
        }

        return false;
    }

    /// <summary>
    /// Registers a drop type for payloads of items of type I. Data is valid only while
    /// SourceCollection exists and the optional validate accepts it. Copy is refused unless canCopy
    /// allows it.
    /// </summary>
    protected void AddDropType<I>(
        Func<IEnumerable<I>, IEnumerable<T>>? convert = null,
        Func<IEnumerable<I>, DragEventArgs, bool>? validate = null,
        Func<IDragDropCollection<I>, bool>? canDragFrom = null,
        Func<DraggedItems<I>, DragEventArgs, bool>? canCopy = null)
    {
        DropAction<DraggedItems<I>> action = DropTarget.AddDropType<DraggedItems<I>>();
        action.SetIsValidDataPredicate((source, e) =>
            SourceCollection != null && (validate?.Invoke(source.Items, e) ?? true));
        action.SetOnDataEnteredAction((source, e) => UpdateDropIndex(e));
        action.SetOnDataLeftAction((source, e) => ResetDropIndex());
        action.SetOnDataDraggedAction((source, e) => UpdateDropIndex(e));
        action.SetCanCopyPredicate((source, e) => canCopy?.Invoke(source, e) ?? false);
        action.SetOnDataDroppedAction((source, e) =>
        {
            // The items are converted with convert and inserted at the index computed during the
            // drag, after canDragFrom is checked. Focus returns to this control before the
            // indicator state is cleared.
            DropHelper.DoDropData(source, SourceCollection, convert, _dropIndex, e, out _, canDragFrom);
            Focus();
            ResetDropIndex();
        });
    }
    
    /// <summary>
    /// Registers a drop type whose items of type X are converted to type Y and placed in the
    /// collection that targetFinder picks from this control's SourceCollection. Unlike the other
    /// overload, copying is allowed unless canCopy refuses it.
    /// </summary>
    protected void AddDropType<X, Y>(Func<IEnumerable<X>, DragEventArgs, IEnumerable<Y>> convert,
        Func<IDragDropCollection<T>, IDragDropCollection<Y>> targetFinder,
        Func<DraggedItems<X>, DragEventArgs, bool>? validate = null,
        Func<DraggedItems<X>, DragEventArgs, bool>? canCopy = null,
        Action<DraggedItems<X>, int, DragEventArgs>? dropOverride = null,
        bool insideOnly = false)
    {
        DropAction<DraggedItems<X>> action = DropTarget.AddDropType<DraggedItems<X>>();
        action.SetIsValidDataPredicate((source, e) =>
            SourceCollection != null && (validate?.Invoke(source, e) ?? true));
        action.SetCanCopyPredicate((source, e) => canCopy?.Invoke(source, e) ?? true);
        action.SetOnDataEnteredAction((source, e) => UpdateDropIndex(e, insideOnly));
        action.SetOnDataLeftAction((source, e) => ResetDropIndex(insideOnly));
        action.SetOnDataDraggedAction((source, e) => UpdateDropIndex(e, insideOnly));
        action.SetOnDataDroppedAction((source, e) =>
        {
            if (dropOverride != null)
            {
                // The override receives the computed drop index and replaces the default transfer
                // entirely.
                dropOverride.Invoke(source, _dropIndex, e);
            }
            else
            {
                // When the drop effect includes Copy, no source collection is passed and
                // keepInSource is set.
                bool keepInSource = e.Effects.HasFlag(DragDropEffects.Copy);
                DragDropTransfer.Move(keepInSource ? null : source.SourceCollection, source.Items, targetFinder(SourceCollection),
                   _ => convert(source.Items, e), _dropIndex, keepInSource);
            }
            ResetDropIndex(insideOnly);
        });
    }

    /// <summary>
    /// Registers file drops. Unlike the item drop types, enter and drag call the caller's onDrag
    /// rather than updating the drop index, so any indicator work is left to onDrag.
    /// </summary>
    protected void AddFileDrop(Action<FileInfo[]> drop, Action<FileInfo[], DragEventArgs>? onDrag = null,
        Func<FileInfo[], DragEventArgs, bool>? validate = null)
    {
        DropAction<FileInfo[]> action = DropTarget.AddFileDrop();
        action.SetIsValidDataPredicate((source, e) => validate?.Invoke(source, e) ?? true);
        action.SetOnDataEnteredAction((source, e) => onDrag?.Invoke(source, e));
        action.SetOnDataLeftAction((source, _) => this.ResetDropIndicator());
        action.SetOnDataDraggedAction((source, e) => onDrag?.Invoke(source, e));
        action.SetOnDataDroppedAction((source, _) =>
        {
            this.ResetDropIndicator();
            drop?.Invoke(source);
        });
    }

    protected override void OnPreviewMouseLeftButtonDown(MouseButtonEventArgs e)
    {
        // A press inside any listed input control or scroll bar leaves that control to handle the
        // mouse instead of starting a row drag.
        if (e.OriginalSource is DependencyObject d &&
            d.FindAllVisualParents(
                    typeof(CheckBox),
                    typeof(Button),
                    typeof(Slider),
                    typeof(IntegerUpDown),
                    typeof(DoubleUpDown),
                    typeof(ColorPicker),
                    typeof(ScrollBar),
                    typeof(CloseButton),
                    typeof(ToggleButton),
                    typeof(RepeatButton),
                    typeof(TimeSliceTextBox),
                    typeof(PlaceholderTextBox),
                    typeof(TextBox)
                )
                .Any() == true)
        {
            _canStartDrag = false;
        }
        else if (this.FindVisualChildren<EditableTextBlock>()
                     .Any(b => b.IsInEditMode))
        {
            _canStartDrag = false;
        }
        else
        {
            _canStartDrag = true;
        }

        // The position is recorded even when dragging is refused, and the base handler runs
        // afterwards.
        _mouseDownPos = e.GetPosition(this);
        base.OnPreviewMouseLeftButtonDown(e);
    }

    protected override void OnPreviewMouseLeftButtonUp(MouseButtonEventArgs e)
    {
        // Releasing the button ends the chance to drag, so later moves with the button up cannot
        // start one.
        _canStartDrag = false;
        base.OnPreviewMouseLeftButtonUp(e);
    }

    protected override void OnPreviewMouseMove(MouseEventArgs e)
    {
        // All four checks must pass: a press that allows dragging, the button still held, the
        // event's CanDrag check against the press position, and the overridable CanDrag.
        if (_canStartDrag && e.LeftButton == MouseButtonState.Pressed &&
            e.CanDrag(this, _mouseDownPos) && CanDrag())
        {
            // The hit test uses the press position, so the row under the original press is dragged
            // even after the pointer has moved off it.
            HitTestResult? target = VisualTreeHelper.HitTest(this, _mouseDownPos);

            C? row = target?.VisualHit?.FindVisualParent<C>();
            T? draggedItem = row?.DataContext as T;

            // A press outside any row, or a row whose DataContext is not a T, starts no drag.
            if (draggedItem == null)
            {
                return;
            }

            // Only the pressed item is dragged. It is still ordered by its position in Items
            // before being packaged with SourceCollection.
            IEnumerable<T> selectedItems = draggedItem.ToEnumerable();
            
            // Move and Copy are both offered, and the grab point is passed relative to the row so
            // the drag visual keeps its offset.
            DragSource.StartDrag(
                new DraggedItems<T>(SourceCollection,
                    selectedItems.OrderBy(i => Items.IndexOf(i))
                        .ToArray()),
                CreateDragVisual(draggedItem, selectedItems), DragDropEffects.Move |
                                                              DragDropEffects.Copy,
                TranslatePoint(_mouseDownPos, row));
            _canStartDrag = false;
            // The move is marked handled so the row's own controls do not also react to it.
            e.Handled = true;
        }

        base.OnPreviewMouseMove(e);
    }

    private void UpdateDropIndex(DragEventArgs e, bool insideOnly = false)
    {
        _dropIndex = FindDropIndex(e, insideOnly);
        UpdateDropIndicator(insideOnly);
    }

    /// <summary>
    /// Clears every target field and then redraws, which removes the indicator because no target
    /// row remains.
    /// </summary>
    private void ResetDropIndex(bool insideOnly = false)
    {
        _dropIndex = -1;
        _dropTargetItem = null;
        _dropTargetVisual = null;
        _foundDropTarget = false;
        UpdateDropIndicator(insideOnly);
    }

    /// <summary>
    /// Clears the marker and shows it again on the current target row, if there is one.
    /// </summary>
    private void UpdateDropIndicator(bool insideOnly)
    {
        this.ResetDropIndicator();
        var targetItemIndex = _dropTargetItem != null && SourceCollection != null ? SourceCollection.IndexOf(_dropTargetItem) : -1;
        _dropTargetVisual?.ShowDropIndicator(GetAdornerPosition(_dropIndex, targetItemIndex, insideOnly));
    }

    /// <summary>
    /// insideOnly always gives Inside, and a drop past all rows gives Bottom. Otherwise, for
    /// example, target index 3 and drop index 4 in Ascending order give Bottom, while drop index 3
    /// gives Top. Descending order swaps the two edges.
    /// </summary>
    private AdornerPosition GetAdornerPosition(int dropIndex, int targetItemIndex, bool insideOnly)
    {
        if (insideOnly)
        {
            return AdornerPosition.Inside;
        }

        if (!_foundDropTarget)
        {
            return AdornerPosition.Bottom;
        }

        // The drop index differs from the target index only when FindDropIndex moved it past the
        // target, or when it is -1.
        bool isBefore = dropIndex < 0 || dropIndex > targetItemIndex;

        switch (CollectionDirection)
        {
            case ListSortDirection.Ascending:
                return isBefore ? AdornerPosition.Bottom : AdornerPosition.Top;
            case ListSortDirection.Descending:
                return isBefore ? AdornerPosition.Top : AdornerPosition.Bottom;
        }

        // Reached only for values outside the two enum members; it behaves like Ascending.
        return isBefore ? AdornerPosition.Bottom : AdornerPosition.Top;
    }
}
