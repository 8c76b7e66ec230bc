using System;
using System.Collections.Generic;
using System.Reactive;

namespace Pro.Entity.Collections;

public interface ICollection<T>
{
    /// <summary>
    /// When this observable triggers the Items value has changed. And you should re-read it
    /// </summary>
    IObservable<IReadOnlyList<T>> WhenCollectionChanges { get; }

    IReadOnlyList<T> Items { get; }


    void Add(T item);

    void AddRange(IEnumerable<T> items);

    void Insert(int index, T item);

    void Replace(int index, T item);

    void RemoveAt(int index);

    void Move(int fromIndex, int toIndex);

    /// <summary>
    /// Moves a contiguous block. For example, fromIndex 2 with 3 items moves items 2, 3 and 4 to
    /// toIndex.
    /// </summary>
    void MoveMany(int fromIndex, int numberOfItemsToMove, int toIndex);

    void Clear();

    /// <summary>
    /// Replaces the whole contents with the given items.
    /// </summary>
    void Reset(IEnumerable<T> items);
}

public partial interface IComplexCollection<T> : ICollection<T>
{
    /// <summary>
    /// When this observable fires it means any item from the collection has changed.
    /// </summary>
    IObservable<Unit> WhenAnyValueChanges { get; }

    void SynchronizeFrom<TSource>(IEnumerable<TSource> source, Func<TSource, T, bool> equal,
        Func<TSource, T> create);

#if LEGACY_ENTITY_GENERATION
    // Scoped synchronisation of the older generation (MapCollection.2.cs, MergedCollection.2.cs, both left out).
    IComplexCollection<T>.ISynchronizationScope EnterSyncContext();

    void ScopedInsert(int index, T item, ISynchronizationScope scope);

    void ScopedMove(int from, int to, ISynchronizationScope scope);
    
    void ScopedRemoveAt(int index, ISynchronizationScope scope);
#endif
}
