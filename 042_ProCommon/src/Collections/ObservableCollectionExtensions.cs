using System.Collections.ObjectModel;
using Pro.Common.Components.Reversibility;

namespace Pro.Common.Collections;

public static class ObservableCollectionExtensions
{
    /// <summary>
    /// A read-only view of <paramref name="collection"/> that follows its changes.
    /// </summary>
    public static ImmutableObservableCollection<T> ConvertImmutable<T>(this ObservableCollection<T> collection) => new(collection);

    public static void AddRange<T>(this ICollection<T> collection, IEnumerable<T> items)
    {
        foreach (T item in items.ToArray())
            collection.Add(item);
    }

    /// <summary>
    /// Adds the items. <paramref name="suppressEvent"/> asks for one Reset instead of one Add per
    /// item, which a ConcurrentObservableCollection can do.
    /// </summary>
    public static void AddRange<T>(this ICollection<T> collection, IEnumerable<T> items, bool suppressEvent)
    {
        if (collection is ConcurrentObservableCollection<T> concurrent)
            concurrent.AddRange(items, suppressEvent);
        else
            AddRange(collection, items);
    }

    public static void InsertRange<T>(this IList<T> list, int index, IEnumerable<T> items)
    {
        foreach (T item in items.ToArray())
            list.Insert(index++, item);
    }

    public static void RemoveRange<T>(this ICollection<T> collection, IEnumerable<T> items)
    {
        foreach (T item in items.ToArray())
            collection.Remove(item);
    }

    public static void RemoveAtRange<T>(this IList<T> list, int index, int count)
    {
        for (int i = 0; i < count; i++)
            list.RemoveAt(index);
    }

    /// <summary>Removes every item matching the predicate; returns how many were removed.</summary>
    public static int RemoveIf<T>(this IList<T> list, Func<T, bool> predicate)
    {
        int removed = 0;
        for (int i = list.Count - 1; i >= 0; i--)
        {
            if (predicate(list[i]))
            {
                list.RemoveAt(i);
                removed++;
            }
        }
        return removed;
    }

    public static void Replace<T>(this IList<T> list, int index, T item) => list[index] = item;

    public static void Replace<T>(this IList<T> list, T item, int index) => list[index] = item;

    /// <summary>Replaces all items with <paramref name="items"/>.</summary>
    public static void Reset<T>(this ICollection<T> collection, IEnumerable<T> items = null)
    {
        T[] replacement = items?.ToArray() ?? [];
        collection.Clear();
        foreach (T item in replacement)
            collection.Add(item);
    }

    /// <summary>An index clamped to a valid item position, 0 to Count - 1.</summary>
    public static int ClampIndexExclusive<T>(this ICollection<T> collection, int index)
        => Math.Max(0, Math.Min(index, collection.Count - 1));

    public static int ClampIndexExclusive<T>(this IImmutableObservableCollection<T> collection, int index)
        => Math.Max(0, Math.Min(index, collection.Count - 1));

    /// <summary>An index clamped to a valid insert position, 0 to Count.</summary>
    public static int ClampIndexToCount<T>(this ICollection<T> collection, int index)
        => Math.Max(0, Math.Min(index, collection.Count));

    /// <summary>Sorts in place with the collection's own move, so each step raises a Move.</summary>
    public static void SelectionSort<T>(this IList<T> list, Func<T, T, bool> isGreater, Action<int, int> move)
    {
        for (int i = 0; i < list.Count - 1; i++)
        {
            int min = i;
            for (int j = i + 1; j < list.Count; j++)
            {
                if (isGreater(list[min], list[j]))
                    min = j;
            }
            if (min != i)
                move(min, i);
        }
    }

    /// <summary>
    /// Moves the items, in their current order, to the drop position <paramref name="index"/> (an index
    /// in the list before the move). With an undo stack the move is recorded and undo puts every
    /// item back where it was.
    /// </summary>
    public static void MoveTo<T>(this IList<T> collection, IEnumerable<T> items, int index, UndoStack undoStack = null)
    {
        T[] moving = items.Where(collection.Contains).OrderBy(collection.IndexOf).ToArray();
        if (moving.Length == 0)
            return;
        T[] before = collection.ToArray();
        int target = Math.Max(0, Math.Min(index, collection.Count)) - moving.Count(i => collection.IndexOf(i) < index);
        var after = before.Except(moving).ToList();
        after.InsertRange(Math.Clamp(target, 0, after.Count), moving);
        Arrange(collection, after);
        undoStack?.Commit(() => Arrange(collection, before), () => Arrange(collection, after));
    }

    /// <summary>Moves one item as <see cref="MoveTo{T}(IList{T}, IEnumerable{T}, int, UndoStack)"/> does.</summary>
    public static void MoveTo<T>(this IList<T> collection, T item, int index) => collection.MoveTo([item], index);

    /// <summary>Inserts the items at <paramref name="index"/>, attaching each; undo removes and detaches them.</summary>
    public static void InsertTo<T>(this IList<T> list, IEnumerable<T> items, int index, UndoStack undoStack,
        Action<T> attach = null, Action<T> detach = null)
    {
        T[] inserted = items.ToArray();
        int at = Math.Max(0, Math.Min(index, list.Count));
        void Insert()
        {
            list.InsertRange(at, inserted);
            if (attach is not null)
                inserted.ForEach(attach);
        }
        void Remove()
        {
            list.RemoveRange(inserted);
            if (detach is not null)
                inserted.ForEach(detach);
        }
        Insert();
        undoStack?.Commit(Remove, Insert);
    }

    /// <summary>
    /// Inserts the items at <paramref name="index"/> through <paramref name="attach"/>, which puts
    /// each at the index it is given; undo takes them out through <paramref name="detach"/>.
    /// </summary>
    public static void InsertTo<T>(this IList<T> list, IEnumerable<T> items, int index, UndoStack undoStack,
        Action<int, T> attach, Action<T> detach)
    {
        T[] inserted = items.ToArray();
        int at = Math.Max(0, Math.Min(index, list.Count));
        void Insert()
        {
            for (int i = 0; i < inserted.Length; i++)
                attach(Math.Min(at + i, list.Count), inserted[i]);
        }
        void Remove() => inserted.ForEach(detach);
        Insert();
        undoStack?.Commit(Remove, Insert);
    }

    /// <summary>Removes the items, detaching each; undo puts them back at their places and attaches them.</summary>
    public static void RemoveItems<T>(this IList<T> list, IEnumerable<T> items, UndoStack undoStack,
        Action<T> attach = null, Action<T> detach = null)
    {
        (T Item, int Index)[] removed = items.Select(i => (i, list.IndexOf(i))).Where(p => p.Item2 >= 0).OrderBy(p => p.Item2).ToArray();
        void Remove()
        {
            foreach (var (item, _) in removed)
            {
                list.Remove(item);
                detach?.Invoke(item);
            }
        }
        void Restore()
        {
            foreach (var (item, index) in removed)
            {
                list.Insert(Math.Min(index, list.Count), item);
                attach?.Invoke(item);
            }
        }
        Remove();
        undoStack?.Commit(Restore, Remove);
    }

    /// <summary>
    /// Removes the items through <paramref name="detach"/>, which takes each out of the list; undo
    /// hands each back to <paramref name="attach"/> with the index it had, which puts it there.
    /// </summary>
    public static void RemoveItems<T>(this IList<T> list, IEnumerable<T> items, UndoStack undoStack,
        Action<int, T> attach, Action<T> detach)
    {
        (T Item, int Index)[] removed = items.Select(i => (i, list.IndexOf(i))).Where(p => p.Item2 >= 0).OrderBy(p => p.Item2).ToArray();
        void Remove()
        {
            foreach (var (item, _) in removed)
                detach(item);
        }
        void Restore()
        {
            foreach (var (item, index) in removed)
                attach(Math.Min(index, list.Count), item);
        }
        Remove();
        undoStack?.Commit(Restore, Remove);
    }

    /// <summary>Reorders the list into <paramref name="order"/> (same items); an ObservableCollection moves its items.</summary>
    private static void Arrange<T>(IList<T> list, IReadOnlyList<T> order)
    {
        for (int i = 0; i < order.Count; i++)
        {
            int from = list.IndexOf(order[i]);
            if (from == i)
                continue;
            if (list is ObservableCollection<T> observable)
            {
                observable.Move(from, i);
            }
            else
            {
                list.RemoveAt(from);
                list.Insert(i, order[i]);
            }
        }
    }
}
