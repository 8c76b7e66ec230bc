/*
 * Builds a collection of the base type TTarget that mirrors an ObservableCollection of TSource. It
 * starts as a cast copy of the source, and a handler on the source's CollectionChanged then
 * replays each change at the same indices.
 */
using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace Pro.Common.Collections;

public static class OneWayConversionExtensions
{
    /// <summary>
    /// The source's items seen as <typeparamref name="TTarget"/>, in a collection that follows
    /// the source's changes (and only those).
    /// </summary>
    public static ObservableCollection<TTarget> ConvertOneWay<TTarget, TSource>(this ObservableCollection<TSource> source)
        where TSource : TTarget
    {
        var target = new ObservableCollection<TTarget>(source.Cast<TTarget>());
        source.CollectionChanged += (_, e) =>
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    for (int i = 0; i < e.NewItems.Count; i++)
                        target.Insert(e.NewStartingIndex + i, (TTarget)e.NewItems[i]);
                    break;
                case NotifyCollectionChangedAction.Remove:
                    // Each RemoveAt at the fixed starting index shifts the next removed item into
                    // that slot. Removing 2 items from index 3 calls RemoveAt(3) twice.
                    for (int i = 0; i < e.OldItems.Count; i++)
                        target.RemoveAt(e.OldStartingIndex);
                    break;
                case NotifyCollectionChangedAction.Replace:
                    for (int i = 0; i < e.NewItems.Count; i++)
                        target[e.NewStartingIndex + i] = (TTarget)e.NewItems[i];
                    break;
                case NotifyCollectionChangedAction.Move:
                    // Moves a single item, matching the one-item Move events that
                    // ObservableCollection raises.
                    target.Move(e.OldStartingIndex, e.NewStartingIndex);
                    break;
                default:
                    // Reset and any other action rebuild the target from the source's current
                    // contents.
                    target.Reset(source.Cast<TTarget>());
                    break;
            }
        };
        return target;
    }
}
