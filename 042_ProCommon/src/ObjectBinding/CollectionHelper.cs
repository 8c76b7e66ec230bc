namespace Pro.Common.ObjectBinding;

public static class CollectionHelper
{
    /// <summary>
    /// Brings <paramref name="target"/> into the order of <paramref name="source"/> through the
    /// callbacks: each source item's match is moved into place, or a new one inserted, and the
    /// target items left over at the end are removed.
    /// </summary>
    public static void SynchronizeTo<TSource, TTarget>(this IEnumerable<TSource> source, IEnumerable<TTarget> target,
        Func<TSource, TTarget, bool> matches, Action<TSource, int> insert, Action<int, int> move, Action<int> removeAt)
    {
        TSource[] sources = source?.ToArray() ?? [];
        for (int i = 0; i < sources.Length; i++)
        {
            List<TTarget> current = target.ToList();
            int found = -1;
            for (int j = i; j < current.Count; j++)
            {
                if (matches(sources[i], current[j]))
                {
                    found = j;
                    break;
                }
            }
            if (found < 0)
                insert(sources[i], i);
            else if (found != i)
                move(found, i);
        }
        for (int k = target.Count() - 1; k >= sources.Length; k--)
            removeAt(k);
    }
    /// <summary>
    /// As above, where <paramref name="insert"/> may decline a source item (returns false): a
    /// declined item takes no place in <paramref name="target"/>.
    /// </summary>
    public static void SynchronizeTo<TSource, TTarget>(this IEnumerable<TSource> source, IEnumerable<TTarget> target,
        Func<TSource, TTarget, bool> matches, Func<TSource, int, bool> insert, Action<int, int> move, Action<int> removeAt)
    {
        int placed = 0;
        foreach (TSource item in source?.ToArray() ?? [])
        {
            List<TTarget> current = target.ToList();
            int found = -1;
            for (int j = placed; j < current.Count; j++)
            {
                if (matches(item, current[j]))
                {
                    found = j;
                    break;
                }
            }
            if (found < 0)
            {
                if (insert(item, placed))
                    placed++;
                continue;
            }
            if (found != placed)
                move(found, placed);
            placed++;
        }
        for (int k = target.Count() - 1; k >= placed; k--)
            removeAt(k);
    }
}
