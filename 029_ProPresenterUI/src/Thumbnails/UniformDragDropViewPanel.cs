using System.IO;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using Pro.Common.Components;
using Pro.Common.Mathematics;
using Pro.UI;
using Pro.UI.DragDropHelper;
using ProPresenter.DO.PanelSourcing;

namespace ProPresenter.UI.Thumbnails;

/// <summary>
/// A <see cref="UniformViewPanel{TSource,TControl}"/> whose controls can be dragged out (AllowDrag)
/// and which takes the drops registered on it. While something is dragged over it, DropIndex,
/// TargetThumbnail, DroppedBefore and DroppedOutside tell where it would land.
/// </summary>
public abstract class UniformDragDropViewPanel<TSource, TControl> : UniformViewPanel<TSource, TControl>
    where TSource : class, IUniformViewSource
    where TControl : FrameworkElement, IUniformViewControl, new()
{
    private readonly DragSource _dragSource;
    private readonly DropTarget _dropTarget;
    private Point? _mouseDownPos;
    private TControl? _pressedThumbnail;

    protected UniformDragDropViewPanel()
    {
        _dragSource = new(this);
        _dropTarget = new(this);
        ResetDropPosition();
    }

    /// <summary>The collection the panel's items are dragged from and dropped into.</summary>
    protected abstract IDragDropCollection<TSource>? SourceCollection { get; }

    /// <summary>Whether the controls can be dragged out of the panel.</summary>
    public bool AllowDrag { get; set; }

    /// <summary>Where the dragged items would be inserted; -1 while nothing is dragged over.</summary>
    protected int DropIndex { get; private set; }

    /// <summary>The control under the drag, if any.</summary>
    protected TControl? TargetThumbnail { get; private set; }

    protected TSource? TargetItem => TargetThumbnail?.Source as TSource;

    /// <summary>Whether the drop lands before TargetThumbnail (its left half) rather than after it.</summary>
    protected bool DroppedBefore { get; private set; }

    /// <summary>Whether the drag is over no control.</summary>
    protected bool DroppedOutside { get; private set; }

    /// <summary>Whether the drag is over a control (the opposite of DroppedOutside while dragging).</summary>
    protected bool DroppedInside => TargetThumbnail != null;

    /// <summary>Whether the drag is below the last row, where nothing is laid out.</summary>
    protected bool InDeadSpace { get; private set; }

    /// <summary>Whether the drag over the panel copies (Ctrl held) rather than moves.</summary>
    protected bool IsCopying { get; private set; }

    /// <summary>
    /// Accepts items of type I dragged from a panel or list. Both checks must pass (a null one
    /// passes); drop handles the items, or, when null, they are dropped into SourceCollection at
    /// DropIndex (moved within it when they came from it).
    /// </summary>
    protected void AddDropType<I>(Func<DraggedItems<I>, DragEventArgs, bool>? predicate, Func<DraggedItems<I>, DragEventArgs, bool>? canDrop, Action<DraggedItems<I>, DragEventArgs>? drop)
    {
        _dropTarget
            .AddDropType<DraggedItems<I>>()
            .SetIsValidDataPredicate((source, e) => (predicate?.Invoke(source, e) ?? true) && (canDrop?.Invoke(source, e) ?? true))
            .SetCanCopyPredicate((source, e) => true)
            .SetOnDataEnteredAction((source, e) => UpdateDropPosition(e))
            .SetOnDataDraggedAction((source, e) => UpdateDropPosition(e))
            .SetOnDataLeftAction((source, e) => ResetDropPosition())
            .SetOnDataDroppedAction((source, e) =>
            {
                UpdateDropPosition(e);
                if (drop != null)
                {
                    drop(source, e);
                }
                else
                {
                    DropHelper.DoDropData(source, SourceCollection, null, DropIndex < 0 ? Thumbnails.Count() : DropIndex, e, out IEnumerable<TSource> _, null);
                }
                ResetDropPosition();
            });
    }

    /// <summary>The panel's own items, dragged within it or from another panel of them.</summary>
    protected void AddDropType(Func<DraggedItems<TSource>, DragEventArgs, bool>? predicate, Func<DraggedItems<TSource>, DragEventArgs, bool>? canDrop, Action<DraggedItems<TSource>, DragEventArgs>? drop) =>
        AddDropType<TSource>(predicate, canDrop, drop);

    /// <summary>
    /// Accepts items of type I that another control dragged; drop handles them. With
    /// customHittestCheck the drop position follows the pointer over the controls, otherwise the
    /// items land at the end.
    /// </summary>
    protected void AddCustomDrop<I>(Action<DraggedItems<I>, DragEventArgs> drop, Func<DraggedItems<I>, DragEventArgs, bool>? canDrop = null,
        Action<DraggedItems<I>, DragEventArgs>? dragged = null, Func<DraggedItems<I>, DragEventArgs, bool>? predicate = null, bool customHittestCheck = false) =>
        AddDrop(_dropTarget.AddDropType<DraggedItems<I>>(), drop, canDrop, dragged, predicate, customHittestCheck);

    /// <summary>As the other form, for branches of a tree dragged from a tree view.</summary>
    protected void AddCustomDrop<I>(Action<DraggedTreeItemsCollection<I>, DragEventArgs> drop, Func<DraggedTreeItemsCollection<I>, DragEventArgs, bool>? canDrop = null,
        Action<DraggedTreeItemsCollection<I>, DragEventArgs>? dragged = null, Func<DraggedTreeItemsCollection<I>, DragEventArgs, bool>? predicate = null, bool customHittestCheck = false)
        where I : IDragDropTreeCollection<I>, IIdentifiable =>
        AddDrop(_dropTarget.AddDropType<DraggedTreeItemsCollection<I>>(), drop, canDrop, dragged, predicate, customHittestCheck);

    /// <summary>Accepts files from the file system that validate accepts.</summary>
    protected void AddFileDrop(Action<FileInfo[], DragEventArgs> drop, Func<FileInfo[], DragEventArgs, bool>? validate = null) =>
        AddDrop(_dropTarget.AddFileDrop(), drop, validate, null, null, true);

    /// <summary>Accepts a file dragged out of a web browser that validate accepts.</summary>
    protected void AddWebDropType(Action<FileInfo[], DragEventArgs> drop, Func<FileInfo[], DragEventArgs, bool>? validate = null) =>
        AddDrop(_dropTarget.AddWebMediaDrop(), drop, validate, null, null, true);

    private void AddDrop<D>(DropAction<D> action, Action<D, DragEventArgs> drop, Func<D, DragEventArgs, bool>? canDrop,
        Action<D, DragEventArgs>? dragged, Func<D, DragEventArgs, bool>? predicate, bool trackPosition)
    {
        void Track(D data, DragEventArgs e)
        {
            if (trackPosition)
                UpdateDropPosition(e);
            dragged?.Invoke(data, e);
        }
        // What comes from elsewhere is handed to drop as a copy; it never leaves where it came from.
        action
            .SetIsValidDataPredicate((data, e) => (predicate?.Invoke(data, e) ?? true) && (canDrop?.Invoke(data, e) ?? true))
            .SetCanCopyPredicate((_, _) => true)
            .SetCanMovePredicate((_, _) => false)
            .SetOnDataEnteredAction(Track)
            .SetOnDataDraggedAction(Track)
            .SetOnDataLeftAction((_, _) => ResetDropPosition())
            .SetOnDataDroppedAction((data, e) =>
            {
                if (trackPosition)
                    UpdateDropPosition(e);
                drop(data, e);
                ResetDropPosition();
            });
    }

    /// <summary>Works out from the pointer which control the drag is over and where the items would go.</summary>
    private void UpdateDropPosition(DragEventArgs e)
    {
        var position = e.GetPosition(this);
        IsCopying = e.KeyStates.HasFlag(DragDropKeyStates.ControlKey);
        var thumbnails = Thumbnails.ToList();
        var index = thumbnails.FindIndex(t => Contains(t.Bounds, position));
        if (index >= 0)
        {
            var bounds = thumbnails[index].Bounds;
            TargetThumbnail = thumbnails[index].Control;
            DroppedBefore = position.X < bounds.Position.X + bounds.Size.X / 2;
            DroppedOutside = false;
            InDeadSpace = false;
            DropIndex = DroppedBefore ? index : index + 1;
        }
        else
        {
            TargetThumbnail = null;
            DroppedBefore = false;
            DroppedOutside = true;
            InDeadSpace = thumbnails.Count == 0 || position.Y >= thumbnails.Max(t => t.Bounds.Position.Y + t.Bounds.Size.Y);
            DropIndex = thumbnails.Count;
        }
    }

    private static bool Contains(Rect<double> bounds, Point point) =>
        point.X >= bounds.Position.X && point.X < bounds.Position.X + bounds.Size.X && point.Y >= bounds.Position.Y && point.Y < bounds.Position.Y + bounds.Size.Y;

    private void ResetDropPosition()
    {
        DropIndex = -1;
        TargetThumbnail = null;
        DroppedBefore = false;
        DroppedOutside = false;
        InDeadSpace = false;
        IsCopying = false;
    }

    /// <summary>The image that follows the pointer while the items are dragged.</summary>
    protected virtual Visual? CreateDragVisual(IEnumerable<TSource> draggedItems, TControl draggedThumbnail) =>
        draggedThumbnail.ToDragVisual(draggedItems.Count());

    protected override void OnPreviewMouseLeftButtonDown(MouseButtonEventArgs e)
    {
        _mouseDownPos = e.GetPosition(this);
        _pressedThumbnail = Thumbnails.FirstOrDefault(t => t.Control != null && Contains(t.Bounds, _mouseDownPos.Value))?.Control;
        base.OnPreviewMouseLeftButtonDown(e);
    }

    protected override void OnPreviewMouseLeftButtonUp(MouseButtonEventArgs e)
    {
        _mouseDownPos = null;
        _pressedThumbnail = null;
        base.OnPreviewMouseLeftButtonUp(e);
    }

    /// <summary>
    /// Dragging a pressed control drags the selection when the control's item is in it, else the
    /// item alone.
    /// </summary>
    protected override void OnPreviewMouseMove(MouseEventArgs e)
    {
        if (AllowDrag && _mouseDownPos is Point start && _pressedThumbnail is { Source: TSource item } thumbnail
            && e.LeftButton == MouseButtonState.Pressed && e.CanDrag(this, new Vector2<double>(start.X, start.Y)) && SourceCollection is { } collection)
        {
            TSource[] items = SelectedItems?.Contains(item) == true ? [.. SelectedItems] : [item];
            var offset = TranslatePoint(start, thumbnail);
            _mouseDownPos = null;
            _pressedThumbnail = null;
            _dragSource.StartDrag(new DraggedItems<TSource>(collection, items), CreateDragVisual(items, thumbnail) ?? thumbnail, DragDropEffects.Copy | DragDropEffects.Move, new Vector2<double>(offset.X, offset.Y));
            e.Handled = true;
        }
        base.OnPreviewMouseMove(e);
    }
}
