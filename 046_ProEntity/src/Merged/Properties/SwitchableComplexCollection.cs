/*
 * Gives consumers one collection object whose operations and change streams follow whichever
 * IComplexCollection is currently bound. Every member reads _backing.Value at call time, so each
 * call goes to the backing that is current at that moment. The streams are built once with Select
 * and Switch. On a rebind, Switch drops the subscription to the old backing's stream and
 * subscribes to the new one, so existing subscribers keep working without resubscribing.
 */
using System.Collections.Generic;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Pro.Entity.Collections;
using Pro.Loro;

namespace Pro.Entity.Merged.Properties;

/// <summary>
/// Exposes a stable collection whose backing collection can be rebound.
/// </summary>
public sealed class SwitchableComplexCollection<T> : IDisposable
{
    /// <summary>
    /// Holds the current backing and replays it to each new subscriber, so a late subscriber still
    /// attaches to the current backing's streams.
    /// </summary>
    private readonly BehaviorSubject<IComplexCollection<T>> _backing;

    public SwitchableComplexCollection(IComplexCollection<T> backing)
    {
        _backing = new(backing);
        WhenCollectionChanges = _backing
            .Select(collection => collection.WhenCollectionChanges)
            .Switch();
        WhenAnyValueChanges = _backing
            .Select(collection => collection.WhenAnyValueChanges)
            .Switch();
    }

    public IObservable<IReadOnlyList<T>> WhenCollectionChanges { get; }

    public IObservable<Unit> WhenAnyValueChanges { get; }

    /// <summary>
    /// Indices passed to Insert, Replace, RemoveAt and Move refer to this list, so indices read
    /// before a Rebind belong to the old backing.
    /// </summary>
    public IReadOnlyList<T> Items => _backing.Value.Items;

    public IEntityScheduler Scheduler => _backing.Value.Scheduler;

    public void Add(T item) => _backing.Value.Add(item);

    public void AddRange(IEnumerable<T> items) => _backing.Value.AddRange(items);

    public void Insert(int index, T item) => _backing.Value.Insert(index, item);

    public void Replace(int index, T item) => _backing.Value.Replace(index, item);

    public void RemoveAt(int index) => _backing.Value.RemoveAt(index);

    public void Move(int fromIndex, int toIndex) => _backing.Value.Move(fromIndex, toIndex);

    public void MoveMany(int fromIndex, int numberOfItemsToMove, int toIndex) =>
        _backing.Value.MoveMany(fromIndex, numberOfItemsToMove, toIndex);

    public void StageDataModelReset(IEnumerable<T> items) => _backing.Value.StageDataModelReset(items);

    public void Clear() => _backing.Value.Clear();

    public void Reset(IEnumerable<T> items) => _backing.Value.Reset(items);

    public void SynchronizeFrom<TSource>(
        IEnumerable<TSource> source,
        Func<TSource, T, bool> equal,
        Func<TSource, T> create) =>
        _backing.Value.SynchronizeFrom(source, equal, create);

    public void SynchronizeFrom<TSource>(
        IEnumerable<TSource> source,
        Func<TSource, T, bool> equal,
        Func<TSource, T> create,
        Predicate<T> shouldIgnoreDestination) =>
        _backing.Value.SynchronizeFrom(source, equal, create, shouldIgnoreDestination);

    public void Insert<TKey>(
        TKey key,
        IReadOnlyList<TKey> precedingKeys,
        Func<T, TKey> keyOf,
        Func<T> create) =>
        _backing.Value.Insert(key, precedingKeys, keyOf, create);

    public void Remove<TKey>(TKey key, Func<T, TKey> keyOf) =>
        _backing.Value.Remove(key, keyOf);

    public void Move<TKey>(TKey key, IReadOnlyList<TKey> precedingKeys, Func<T, TKey> keyOf) =>
        _backing.Value.Move(key, precedingKeys, keyOf);

    public void PerformChanges(Action changes) => _backing.Value.PerformChanges(changes);

    /// <summary>Reconnects the fixed merged collection to a replacement backing collection.</summary>
    public void Rebind(IComplexCollection<T> backing)
    {
        // Rebinding to the same instance is skipped, which avoids a needless resubscription to the
        // same streams.
        if (!ReferenceEquals(_backing.Value, backing))
            _backing.OnNext(backing);
    }

    /// <summary>
    /// Completing the subject ends rebinding. Under Switch, the published streams complete only
    /// once the current backing's stream also completes.
    /// </summary>
    public void Dispose() => _backing.OnCompleted();
}
