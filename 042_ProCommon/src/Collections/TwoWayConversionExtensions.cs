/*
 * Links an ObservableCollection of TSource to a collection of its subtype TTarget in both
 * directions, through two CollectionChanged handlers that share one flag. Any source change
 * rebuilds the target from the source's TTarget items. Adds, removes, replacements and resets on
 * the target are applied to the source. The flag is set while either handler writes to the other
 * collection, so the event that write raises is ignored instead of bouncing back.
 */
using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace Pro.Common.Collections;

public static class TwoWayConversionExtensions
{
    /// <summary>
    /// The source's items that are <typeparamref name="TTarget"/>, in a collection that follows the
    /// source's changes and hands its own adds, removes and replacements back to the source.
    /// </summary>
    public static ObservableCollection<TTarget> ConvertTwoWay<TTarget, TSource>(this ObservableCollection<TSource> source)
        where TTarget : TSource
    {
        var target = new ObservableCollection<TTarget>(source.OfType<TTarget>());
        // Shared by both handlers. It is true only while one of them is writing into the other
        // collection.
        bool syncing = false;

        source.CollectionChanged += (_, _) =>
        {
            if (syncing)
                return;
            syncing = true;
            try { target.Reset(source.OfType<TTarget>()); }
            finally { syncing = false; }
        };

        target.CollectionChanged += (_, e) =>
        {
            if (syncing)
                return;
            syncing = true;
            try
            {
                switch (e.Action)
                {
                    case NotifyCollectionChangedAction.Add:
                        // New items are appended to the end of the source, not inserted at the
                        // target's index.
                        foreach (TTarget item in e.NewItems!)
                            source.Add(item);
                        break;
                    case NotifyCollectionChangedAction.Remove:
                        foreach (TTarget item in e.OldItems!)
                            source.Remove(item);
                        break;
                    case NotifyCollectionChangedAction.Replace:
                        for (int i = 0; i < e.NewItems!.Count; i++)
                        {
                            // Finds the replaced item in the source by equality. When it is no
                            // longer there, the new item is appended instead.
                            int index = source.IndexOf((TTarget)e.OldItems![i]!);
                            if (index >= 0)
                                source[index] = (TTarget)e.NewItems[i]!;
                            else
                                source.Add((TTarget)e.NewItems[i]!);
                        }
                        break;
                    case NotifyCollectionChangedAction.Reset:
                        // Walks backwards so that RemoveAt does not shift indices still to be
                        // visited. Only TTarget items that are missing from the target are
                        // dropped; other source items stay.
                        for (int i = source.Count - 1; i >= 0; i--)
                        {
                            if (source[i] is TTarget item && !target.Contains(item))
                                source.RemoveAt(i);
                        }
                        // ToArray takes a snapshot of the missing items before Add starts changing
                        // the source.
                        foreach (TTarget item in target.Where(t => !source.Contains(t)).ToArray())
                            source.Add(item);
                        break;
                }
            }
            finally { syncing = false; }
        };
        return target;
    }
}
