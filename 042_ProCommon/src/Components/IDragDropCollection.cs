namespace Pro.Common.Components;

/// <summary>A collection whose items can be reordered, dragged out and dropped in.</summary>
public interface IDragDropCollection<T>
{
    /// <summary>The items were dragged out of this collection to another.</summary>
    void DraggedFrom(IEnumerable<T> items);

    /// <summary>The items were dropped in at <paramref name="index"/>; copies when <paramref name="isCopy"/>.</summary>
    void DroppedInto(IEnumerable<T> items, int index, bool isCopy = false);

    int IndexOf(T item);

    /// <summary>The items were moved within this collection to <paramref name="index"/>.</summary>
    void MoveTo(IEnumerable<T> items, int index);
}
