namespace Pro.Common.Collections;

public static class SerializationHelper
{
    /// <summary>
    /// Brings <paramref name="collection"/> in line with <paramref name="data"/>: each entry updates the
    /// item it matches, or a new item made by <paramref name="create"/> and passed to
    /// <paramref name="add"/>; items that match no entry are passed to <paramref name="remove"/>.
    /// </summary>
    public static void DeserializeCollection<T, TData>(this IEnumerable<T> collection, IEnumerable<TData> data,
        Func<T, TData, bool> matches, Func<TData, T> create, Action<T> add, Action<T> remove, Action<T, TData> update)
    {
        var existing = collection.ToList();
        var kept = new HashSet<T>(ReferenceEqualityComparer.Instance as IEqualityComparer<T> ?? EqualityComparer<T>.Default);
        foreach (TData entry in data ?? [])
        {
            T item = existing.FirstOrDefault(i => !kept.Contains(i) && matches(i, entry));
            if (item is null)
            {
                item = create(entry);
                add(item);
            }
            kept.Add(item);
            update(item, entry);
        }
        foreach (T item in existing.Where(i => !kept.Contains(i)))
            remove(item);
    }
}
