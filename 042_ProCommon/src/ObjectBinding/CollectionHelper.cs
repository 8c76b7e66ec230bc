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
}
