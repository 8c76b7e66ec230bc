using System;
using System.Collections.Generic;
using System.Linq;

namespace Pro.Entity;

/// <summary>
/// <see cref="Collections.IComplexCollection{T}.SynchronizeFrom{TSource}(IEnumerable{TSource}, Func{TSource, T, bool}, Func{TSource, T})"/>
/// for any entity collection: afterwards Items holds one item per source item, in source order;
/// matching items are kept (moved into place), the others are created or removed.
/// </summary>
public static class CollectionSynchronizeExtensions
{
    public static void SynchronizeFrom<T, TSource>(this Collections.ICollection<T> destination, IEnumerable<TSource> source,
        Func<TSource, T, bool> equal, Func<TSource, T> create)
    {
        var index = 0;
        foreach (var item in source)
        {
            var found = -1;
            for (var j = index; j < destination.Items.Count; j++)
            {
                if (equal(item, destination.Items[j]))
                {
                    found = j;
                    break;
                }
            }

            if (found < 0)
                destination.Insert(index, create(item));
            else if (found != index)
                destination.Move(found, index);
            index++;
        }

        while (destination.Items.Count > index)
            destination.RemoveAt(destination.Items.Count - 1);
    }

    /// <summary>
    /// Afterwards the keyed collection holds one item per source item, under the source item's key:
    /// items under keys the source lacks are removed, items for new keys created, the others kept.
    /// </summary>
    public static void SynchronizeFrom<TKey, TValue, TSource>(this Collections.IKeyedCollection<TKey, TValue> destination,
        IEnumerable<TSource> source, Func<TSource, TKey> keyOf, Func<TSource, TValue> create) where TKey : notnull
    {
        var wanted = new Dictionary<TKey, TSource>();
        foreach (var item in source)
            wanted[keyOf(item)] = item;

        foreach (var key in destination.Items.Keys.Where(key => !wanted.ContainsKey(key)).ToList())
            destination.Remove(key);
        foreach (var (key, item) in wanted)
        {
            if (!destination.Items.ContainsKey(key))
                destination.Add(key, create(item));
        }
    }
}
