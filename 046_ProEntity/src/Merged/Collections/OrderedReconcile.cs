namespace Pro.Entity.Merged.Collections;

/// <summary>
/// The ordered reconciliation of the merged tree: brings a live list into the order and
/// membership of a desired sequence by matching, repositioning, inserting and removing,
/// so matched items keep their instance. Used by
/// <see cref="MergedTreeCollection.SynchronizeFrom{TSource}"/>.
/// </summary>
internal static class OrderedReconcile
{
    /// <summary>
    /// Walks the desired sequence against a live list through callbacks, all in the
    /// live list's own addressing:
    /// <list type="bullet">
    /// <item><c>move(from, to)</c> re-seats the live item at <c>from</c> to <c>to</c>;</item>
    /// <item>
    /// <c>insert(sourceItem, at)</c> builds the item for an unmatched desired entry,
    /// returning <see langword="false"/> to decline and leave the slot as it is;
    /// </item>
    /// <item><c>removeAt(index)</c> drops a live item left over after the walk.</item>
    /// </list>
    /// Count and indexing are answered live rather than through a snapshot list, and the
    /// count is re-read each step.
    /// </summary>
    /// <param name="isAnchored">
    /// Live items that stay in place: they are skipped when matching and never removed.
    /// </param>
    /// <returns>Whether any item was inserted, moved or removed.</returns>
    public static bool Walk<TSource>(
        IEnumerable<TSource> source,
        Func<int> count,
        Func<TSource, int, bool> matches,
        Action<int, int> move,
        Func<TSource, int, bool> insert,
        Action<int> removeAt,
        Func<int, bool>? isAnchored = null)
    {
        var changed = false;

        // Live slots before index are settled and are not looked at again.
        var index = 0;
        foreach (var sourceItem in source)
        {
            // Step over anchors at the current slot; never match into one.
            while (isAnchored is not null && index < count() && isAnchored(index))
                index++;

            // Find the first live item from the current slot on that matches.
            var found = -1;
            // The search starts at index, so a settled item is never matched twice. Duplicate
            // source items each need their own live item.
            for (var searchIndex = index; searchIndex < count(); searchIndex++)
            {
                if ((isAnchored is not null && isAnchored(searchIndex)) || !matches(sourceItem, searchIndex))
                    continue;

                found = searchIndex;
                break;
            }

            if (found < 0)
            {
                // On decline the slot stays put for the next desired entry.
                if (!insert(sourceItem, index))
                    continue;
                changed = true;
            }
            else if (found != index)
            {
                // One re-seat lands the item in its slot and shifts the items
                // between both positions along.
                move(found, index);
                changed = true;
            }

            index++;
        }

        // Whatever is left behind the source belonged to nothing asked for.
        for (var removeIndex = count() - 1; removeIndex >= index; removeIndex--)
        {
            if (isAnchored is not null && isAnchored(removeIndex))
                continue;

            removeAt(removeIndex);
            changed = true;
        }

        return changed;
    }
}
