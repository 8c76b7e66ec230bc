namespace Pro.Common.Collections;

public static class IEnumerableExtensions
{
    /// <summary>Runs <paramref name="action"/> on each item of a snapshot, so the action may change the collection.</summary>
    public static void ForEach<T>(this IEnumerable<T> items, Action<T> action)
    {
        foreach (T item in items.ToList())
            action(item);
    }

    /// <summary>The results of <paramref name="selector"/> for every item, as an array.</summary>
    public static TResult[] Collect<T, TResult>(this IEnumerable<T> items, Func<T, TResult> selector) => items.Select(selector).ToArray();

    /// <summary>Every node of the trees, each followed by its descendants (depth first).</summary>
    public static IEnumerable<T> Flatten<T>(this IEnumerable<T> nodes) where T : Components.ITreeNode<T>
        => nodes.SelectMany(n => new[] { n }.Concat((n.Children ?? []).Flatten()));

    /// <summary>Each item with its position (0-based).</summary>
    public static IEnumerable<(T Item, int Index)> Enumerate<T>(this IEnumerable<T> items) => items.Select((item, index) => (item, index));

    /// <summary>The first item of each key, in order.</summary>
    public static IEnumerable<T> Distinct<T, TKey>(this IEnumerable<T> items, Func<T, TKey> keySelector) => items.DistinctBy(keySelector);

    /// <summary>The items other than <paramref name="item"/>.</summary>
    public static IEnumerable<T> Except<T>(this IEnumerable<T> items, T item)
        => items.Where(i => !EqualityComparer<T>.Default.Equals(i, item));

    /// <summary>A group as its key and its items, for <c>foreach (var (key, items) in groups)</c>.</summary>
    public static void Deconstruct<TKey, T>(this IGrouping<TKey, T> group, out TKey key, out IEnumerable<T> items)
    {
        key = group.Key;
        items = group;
    }

    /// <summary>The item as an array of one.</summary>
    public static T[] MakeArray<T>(this T item) => [item];

    /// <summary>The item as a sequence of one.</summary>
    public static IEnumerable<T> ToEnumerable<T>(this T item)
    {
        yield return item;
    }

    /// <summary>The items that are not null.</summary>
    public static IEnumerable<T> NonNull<T>(this IEnumerable<T?> items) where T : class
        => items.Where(i => i is not null)!;

    public static IEnumerable<T> NonNull<T>(this IEnumerable<T?> items) where T : struct
        => items.Where(i => i.HasValue).Select(i => i!.Value);

    /// <summary>The items that are not null.</summary>
    public static IEnumerable<T> NotNull<T>(this IEnumerable<T?> items) where T : class => NonNull(items);

    /// <summary>The first item matching the first predicate that matches any item, else the second, and so on.</summary>
    public static T FirstOrDefaultBy<T>(this IEnumerable<T> items, params Func<T, bool>[] predicates)
    {
        IList<T> list = items as IList<T> ?? items.ToList();
        foreach (Func<T, bool> predicate in predicates)
        {
            foreach (T item in list)
            {
                if (predicate(item))
                    return item;
            }
        }
        return default;
    }

    /// <summary>Whether the sequence has items and all of them are <typeparamref name="T"/> (and match the predicate).</summary>
    public static bool AllOf<T>(this System.Collections.IEnumerable items, Func<T, bool> predicate = null)
    {
        bool any = false;
        foreach (object item in items)
        {
            if (item is not T typed || (predicate is not null && !predicate(typed)))
                return false;
            any = true;
        }
        return any;
    }

    /// <summary>Whether any item is <typeparamref name="T"/> (and matches the predicate).</summary>
    public static bool AnyOf<T>(this System.Collections.IEnumerable items, Func<T, bool> predicate = null)
        => items.OfType<T>().Any(i => predicate is null || predicate(i));

    public static T FirstOrDefaultOf<T>(this System.Collections.IEnumerable items, Func<T, bool> predicate = null)
        => items.OfType<T>().FirstOrDefault(i => predicate is null || predicate(i));

    public static bool IsAnyOf<T>(this T value, params T[] candidates) => candidates.Contains(value);

    public static bool None<T>(this IEnumerable<T> items, Func<T, bool> predicate) => !items.Any(predicate);

    /// <summary>True when there is at least one item and every item matches.</summary>
    public static bool AnyAndAll<T>(this IEnumerable<T> items, Func<T, bool> predicate)
    {
        bool any = false;
        foreach (T item in items)
        {
            if (!predicate(item))
                return false;
            any = true;
        }
        return any;
    }

    public static bool ContainsAll<T>(this IEnumerable<T> items, params T[] required) => ContainsAll(items, (IEnumerable<T>)required);

    public static bool ContainsAll<T>(this IEnumerable<T> items, IEnumerable<T> required)
    {
        var set = items.ToHashSet();
        return required.All(set.Contains);
    }

    public static bool ContainsAny<T>(this IEnumerable<T> items, IEnumerable<T> candidates)
    {
        var set = items.ToHashSet();
        return candidates.Any(set.Contains);
    }

    public static IEnumerable<T> CloneItems<T>(this IEnumerable<T> items) where T : Components.ICloneable<T>
        => items.Select(i => i.Clone()).ToList();

    /// <summary>Same count and equal items in the same order (usable as a two-argument comparison).</summary>
    public static bool ContentsMatchExactly<T>(this IEnumerable<T> items, IEnumerable<T> other) => ContentsMatchExactly(items, other, null);

    /// <summary>Same count and pairwise equal items in the same order.</summary>
    public static bool ContentsMatchExactly<T>(this IEnumerable<T> items, IEnumerable<T> other, Func<T, T, bool> equals = null)
    {
        if (items is null || other is null)
            return ReferenceEquals(items, other);
        equals ??= EqualityComparer<T>.Default.Equals;
        var left = items.ToList();
        var right = other.ToList();
        return left.Count == right.Count && left.Zip(right).All(p => equals(p.First, p.Second));
    }

    /// <summary>The nearest item before <paramref name="item"/> that matches the predicate, or default.</summary>
    public static T GetPrevious<T>(this IEnumerable<T> items, T item, Func<T, bool> predicate = null)
    {
        var list = items.ToList();
        for (int i = list.IndexOf(item) - 1; i >= 0; i--)
        {
            if (predicate is null || predicate(list[i]))
                return list[i];
        }
        return default;
    }

    /// <summary>The nearest item after <paramref name="item"/> that matches the predicate, or default.</summary>
    public static T GetNext<T>(this IEnumerable<T> items, T item, Func<T, bool> predicate = null)
    {
        var list = items.ToList();
        int start = list.IndexOf(item);
        for (int i = start < 0 ? list.Count : start + 1; i < list.Count; i++)
        {
            if (predicate is null || predicate(list[i]))
                return list[i];
        }
        return default;
    }

    /// <summary>The position of the first item equal to <paramref name="item"/>, or -1.</summary>
    public static int IndexOf<T>(this IEnumerable<T> items, T item)
        => items.FindIndex(i => EqualityComparer<T>.Default.Equals(i, item));

    /// <summary>Splits the sequence into runs in which each item belongs with the one before it.</summary>
    public static IEnumerable<T[]> ContiguousGroups<T>(this IEnumerable<T> items, Func<T, T, bool> belongsWithPrevious)
    {
        var group = new List<T>();
        foreach (T item in items)
        {
            if (group.Count > 0 && !belongsWithPrevious(group[^1], item))
            {
                yield return group.ToArray();
                group.Clear();
            }
            group.Add(item);
        }
        if (group.Count > 0)
            yield return group.ToArray();
    }

    /// <summary>The runs of consecutive items that match the predicate.</summary>
    public static IEnumerable<T[]> ContiguousGroups<T>(this IEnumerable<T> items, Func<T, bool> predicate)
    {
        var group = new List<T>();
        foreach (T item in items)
        {
            if (predicate(item))
            {
                group.Add(item);
            }
            else if (group.Count > 0)
            {
                yield return group.ToArray();
                group.Clear();
            }
        }
        if (group.Count > 0)
            yield return group.ToArray();
    }

    public static int FindIndex<T>(this IEnumerable<T> items, Func<T, bool> predicate)
    {
        int index = 0;
        foreach (T item in items)
        {
            if (predicate(item))
                return index;
            index++;
        }
        return -1;
    }

    /// <summary>The first index at or after <paramref name="startIndex"/> whose item matches, or -1.</summary>
    public static int FindIndex<T>(this IEnumerable<T> items, Func<T, bool> predicate, int startIndex)
    {
        int index = 0;
        foreach (T item in items)
        {
            if (index >= startIndex && predicate(item))
                return index;
            index++;
        }
        return -1;
    }

    /// <summary>Removes the item at <paramref name="index"/> and returns it.</summary>
    public static T RemoveAtWithValue<T>(this IList<T> list, int index)
    {
        T item = list[index];
        list.RemoveAt(index);
        return item;
    }
}
