/*
 * Base for observables that track a list stored under one key of a Loro map. It holds the current
 * list and a locked observer list. It routes incoming diff paths either to the whole-list OnChange
 * hook or to the per-element OnUpdateReceived hook, which subclasses implement.
 */
using Pro.Common.Collections.Concurrency.Locking;
using Pro.Loro;
using Index = Pro.Loro.Index;

namespace Pro.Entity.Collections;

internal abstract class LoroListObservable<T> : IObservable<IReadOnlyList<T>>
{
    private readonly string _key;

    protected LoroListObservable(ILoroMovableList list, string key)
    {
        List = list;
        _key = key;
    }

    protected ILoroMovableList List { get; private set; }
    protected LockingList<IObserver<IReadOnlyList<T>>> Observers { get; } = [];

    protected abstract IReadOnlyList<T> Items { get; }

    /// <summary>
    /// Rebinds to the list under the key in a new containing map, creating an empty movable list if
    /// none exists, then notifies observers.
    /// </summary>
    internal ILoroMovableList UpdateContainingMap(LoroMap containingMap)
    {
        List = containingMap.Get(_key)?.AsLoroMovableList() ?? containingMap.InsertMovableListContainer(_key, new LoroMovableList());
        OnChange();
        return List;
    }

    /// <summary>
    /// Does the same rebinding without notifying anyone.
    /// </summary>
    internal ILoroMovableList UpdateContainingMapOnInsert(LoroMap containingMap)
    {
        List = containingMap.Get(_key)?.AsLoroMovableList() ?? containingMap.InsertMovableListContainer(_key, new LoroMovableList());
        return List;
    }

    protected abstract void OnChange();

    /// <summary>
    /// A new observer receives the current items at once, before any change arrives.
    /// </summary>
    public IDisposable Subscribe(IObserver<IReadOnlyList<T>> observer)
    {
        Observers.Add(observer);
        observer.OnNext(Items);
        return new Unsubscriber(observer, Observers);
    }

    public void OnDiff(ReadOnlySpan<PathItem> updatedPaths, Diff diff)
    {
        if (updatedPaths.Length == 0)
        {
            return;
        }

        // A path is ignored unless it starts at this key and then ends or continues with a
        // sequence index. For example, [key, seq 3, rest] calls OnUpdateReceived(3, rest).
        if (updatedPaths[0].index is Index.Key keyIndex
            && keyIndex.key == _key)
        {
            var rest = updatedPaths[1..];
            if (rest.Length == 0)
            {
                OnChange();
                return;
            }

            if (rest[0].index is Index.Seq seq)
            {
                rest = rest[1..];
                OnUpdateReceived(seq.index, rest, diff);
            }
        }
    }

    protected abstract void OnUpdateReceived(uint index,
        ReadOnlySpan<PathItem> updatedPaths,
        Diff diff);

    private sealed class Unsubscriber(
        IObserver<IReadOnlyList<T>> _observer,
        LockingList<IObserver<IReadOnlyList<T>>> _observers) : IDisposable
    {
        public void Dispose()
        {
            _observers.Remove(_observer);
        }
    }
}
