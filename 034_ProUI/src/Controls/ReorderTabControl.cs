/*
 * Tab control base that lets the user drag a tab to a new position in a collection supplied by a
 * subclass. A left press on a tab stores the pointer position and arms a drag. When a later move
 * with the button held passes e.CanDrag, the tab's data item is handed to the DragSource together
 * with a visual built from its container. The DropTarget registered for type T then calls back on
 * enter, leave, drag-over and drop. Drag-over hit-tests the tab under the pointer and stores an
 * insertion index in _dropIndex. Drop moves the item to that index and selects it, so _dropIndex
 * is the state the two share.
 */
using Pro.Common.Mathematics;
using Pro.Common.Utility;
using Pro.UI.Utility;
using System.Windows.Controls;
using System.Windows.Media;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Extensions;
using Pro.UI.DragDropHelper;
using System;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace Pro.UI.Controls;

public abstract class ReorderTabControl<T> : TabControl
{
    private readonly DragSource _dragSource;

    private readonly DropTarget _dropTarget;

    private Vector2<double> _mouseDownPos = Vector2<double>.Zero;

    private   bool _canStartDrag;
    /// <summary>
    /// A value of -1 means there is no valid drop position; OnDrop does nothing unless the last
    /// OnDrag left a non-negative index.
    /// </summary>
    private   int  _dropIndex = -1;
    protected abstract IDragDropCollection<T> SourceCollection { get; }

    protected virtual bool CanReorder => true;

    protected ReorderTabControl()
    {
        _dragSource = new DragSource(this);
        _dropTarget = new DropTarget(this);

        var action = _dropTarget.AddDropType<T>();
        // Dragged data of type T is accepted only while the subclass supplies a collection to move
        // it in.
        action.SetIsValidDataPredicate((_, _) => SourceCollection is not null);
        action.SetOnDataEnteredAction(OnDragEnter);
        action.SetOnDataLeftAction(OnDragLeft);
        action.SetOnDataDraggedAction(OnDrag);
        action.SetOnDataDroppedAction(OnDrop);

        AllowDrop = true;
    }

    private void OnDragEnter(T item, DragEventArgs e)
    {
        this.ResetDropIndicator();
    }

    private void OnDragLeft(T item, DragEventArgs e)
    {
        this.ResetDropIndicator();
    }

    private void OnDrag(T item, DragEventArgs e)
    {
        this.ResetDropIndicator();

        if (item is not null)
        {
            e.Effects = DragDropEffects.Move;
            var p               = (Vector2<double>)e.GetPosition(this);
            var hitTestResult   = VisualTreeHelper.HitTest(this, p);
            var hitTestDataItem = hitTestResult?.VisualHit;
            var draggedContainer = ItemContainerGenerator.ContainerFromItem(item);

            // The index is reset before hit testing, so hovering over the dragged tab itself,
            // empty space or a non-T tab leaves no stale index behind for the drop.
            _dropIndex = -1;
            // Over the drop indicator the index stays -1, so a drop released exactly there moves
            // nothing.
            if (hitTestDataItem is DropIndicator)
                return;

            if (hitTestDataItem?.FindVisualParent<TabItem>() is { } hitContainer &&
                hitContainer.DataContext is T{ } hit &&
                draggedContainer != hitContainer)
            {
                var hitPosition   = hitContainer.TranslatePoint(Vector2<double>.Zero, this);
                // Example: a tab whose left edge is at x=100 and whose width is 80; a pointer at
                // x=130 gives an offset of 30 ≤ 40, so the item goes before that tab, while x=150
                // gives 50 > 40 and inserts after it.
                var isBeforeTarget = (p - hitPosition).X <= hitContainer.ActualWidth / 2;

                // The index is the hit tab's IndexOf, plus 1 when inserting after it; with no
                // collection the sum is null and falls back to -1.
                _dropIndex = (SourceCollection?.IndexOf(hit) + (!isBeforeTarget ? 1 : 0)) ?? -1;
                hitContainer.ShowDropIndicator(isBeforeTarget ? AdornerPosition.Left : AdornerPosition.Right);

                e.Handled = true;
            }
        }
        else e.Effects = DragDropEffects.None;
    }

    private void OnDrop(T item, DragEventArgs e)
    {
        this.ResetDropIndicator();

        if (item is not null && _dropIndex >= 0)
        {
            SourceCollection?.MoveTo(item.ToEnumerable(), _dropIndex);
            // SetCurrentValue selects the moved tab without removing any binding set on
            // SelectedItem.
            this.SetCurrentValue(SelectedItemProperty, item);
            e.Handled = true;
        }
    }

    protected override void OnPreviewMouseLeftButtonDown(MouseButtonEventArgs e)
    {
        _mouseDownPos = (Vector2<double>)e.GetPosition(this);
        // A drag is armed only when reordering is allowed and the press lands inside a TabItem.
        _canStartDrag = CanReorder && VisualTreeHelper.HitTest(this, e.GetPosition(this))?.VisualHit.FindVisualParent<TabItem>() is not null;
        base.OnPreviewMouseLeftButtonDown(e);
    }

    protected override void OnPreviewMouseLeftButtonUp(MouseButtonEventArgs e)
    {
        // A release before the drag starts disarms it, so a later move cannot begin a drag from a
        // stale press.
        _canStartDrag = false;
        base.OnPreviewMouseLeftButtonUp(e);
    }

    protected override void OnPreviewMouseMove(MouseEventArgs e)
    {
        if (_canStartDrag && e.LeftButton == MouseButtonState.Pressed && e.CanDrag(this, _mouseDownPos))
        {
            // The drag is disarmed at once, so one press starts at most one drag, even if no T tab
            // is found under the pointer.
            _canStartDrag = false;
            
            if (e.FindHitElement<TabItem>(this) is { DataContext: T draggedItem } hitElement)
            {
                // The pointer position relative to the tab is passed along with the item, the
                // visual and the Move effect.
                _dragSource.StartDrag(draggedItem, CreateDragVisual(draggedItem), DragDropEffects.Move, (Vector2<double>) e.GetPosition(hitElement));
                e.Handled = true;
            }
        }

        base.OnPreviewMouseMove(e);
    }

    protected Visual CreateDragVisual(T draggedItem) => ((Control)ItemContainerGenerator.ContainerFromItem(draggedItem)).ToDragVisual(1);
}
