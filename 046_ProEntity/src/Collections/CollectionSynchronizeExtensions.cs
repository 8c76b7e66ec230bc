using System;
using System.Collections.Generic;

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
}
