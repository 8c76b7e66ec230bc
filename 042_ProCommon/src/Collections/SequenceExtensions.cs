using System.Collections;

namespace Pro.Common.Collections;

/// <summary>Counting, grouping, splitting and type lookups over sequences.</summary>
public static class SequenceExtensions
{
    /// <summary>The sum of the counts the selector gives for each item.</summary>
    public static int CountMany<T>(this IEnumerable<T> items, Func<T, int> count) => items.Sum(count);

    /// <summary>
    /// Splits the sequence into runs in which each item belongs with the one before it, each item
    /// mapped with its position in the whole sequence.
    /// </summary>
    public static IEnumerable<TResult[]> ContiguousGroups<T, TResult>(this IEnumerable<T> items, Func<T, T, bool> belongsWithPrevious,
        Func<int, T, TResult> selector)
    {
        var group = new List<TResult>();
        T previous = default!;
        int index = 0;
        foreach (T item in items)
        {
            if (group.Count > 0 && !belongsWithPrevious(previous, item))
            {
                yield return group.ToArray();
                group.Clear();
            }
            group.Add(selector(index++, item));
            previous = item;
        }
        if (group.Count > 0)
            yield return group.ToArray();
    }

    /// <summary>The first item of type <typeparamref name="T"/>; throws when there is none.</summary>
    public static T FirstOf<T>(this IEnumerable items) => items.OfType<T>().First();

    /// <summary>
    /// Cuts the sequence at each item matching the predicate. When splitBefore is set, the parts
    /// are the runs between matching items, which are left out; empty runs count too, the one
    /// before the first match and the one after the last included. Else each matching item ends
    /// the current part, and empty parts are left out.
    /// </summary>
    public static IEnumerable<T[]> Split<T>(this IEnumerable<T> items, Func<T, bool> isSeparator, bool splitBefore = false)
    {
        var part = new List<T>();
        foreach (T item in items)
        {
            bool separator = isSeparator(item);
            if (separator && splitBefore)
            {
                yield return part.ToArray();
                part.Clear();
                continue;
            }
            part.Add(item);
            if (separator)
            {
                yield return part.ToArray();
                part.Clear();
            }
        }
        if (splitBefore || part.Count > 0)
            yield return part.ToArray();
    }
}
