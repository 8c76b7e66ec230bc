using System.Windows;
using Pro.Common.Components;
using Pro.UI;

namespace Pro.UI.DragDropHelper;

public static class DropHelper
{
    /// <summary>
    /// Puts dropped items into the target at index: a move within one collection reorders it;
    /// otherwise the items, converted, are dropped in, and a move (not a copy) takes them out of
    /// their source where canDragFrom allows.
    /// </summary>
    public static void DoDropData<I, T>(DraggedItems<I> source, IDragDropCollection<T>? target, Func<IEnumerable<I>, IEnumerable<T>>? convert,
        int index, DragEventArgs e, out IEnumerable<T> newItems, Func<IDragDropCollection<I>, bool>? canDragFrom)
    {
        var isCopy = e.Effects.HasFlag(DragDropEffects.Copy);
        newItems = convert?.Invoke(source.Items) ?? source.Items.Cast<T>();
        if (target is null)
        {
            return;
        }
        if (!isCopy && ReferenceEquals(source.SourceCollection, target))
        {
            target.MoveTo(newItems, index);
            return;
        }
        target.DroppedInto(newItems, index, isCopy);
        if (!isCopy && source.SourceCollection is { } from && (canDragFrom?.Invoke(from) ?? true))
        {
            from.DraggedFrom(source.Items);
        }
    }
}
