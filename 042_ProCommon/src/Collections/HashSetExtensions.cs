namespace Pro.Common.Collections;

public static class HashSetExtensions
{
    /// <summary>
    /// Adds the items; with <paramref name="replace"/> an equal item already in the set gives way to
    /// the new one, so the set holds the instances added last.
    /// </summary>
    public static void AddRange<T>(this HashSet<T> set, IEnumerable<T> items, bool replace)
    {
        foreach (T item in items)
        {
            if (replace)
                set.Remove(item);
            set.Add(item);
        }
    }
}
