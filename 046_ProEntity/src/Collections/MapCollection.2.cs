using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Runtime.CompilerServices;
using Pro.Common.Collections.Concurrency.Locking;
using Pro.Common.Utility;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;
using Pro.Loro.Index;

namespace Pro.Entity.Collections;

/// <summary>
/// Mirrors a movable list of map containers stored under one key of a parent map as a list of
/// entities, and merges the list's own changes with every child entity's changes into one
/// notification stream.
/// </summary>
internal sealed class MapCollection<T>
    : IDiffReceiver,
        IReceiveMapUpdates,
        IComplexCollection<T>,
        IWhenChangeHappensSource,
        IInternalCollection<T>
{
    private LoroMovableList _list;
    private readonly LockingList<T> _values;
    private readonly BehaviorSubject<IReadOnlyList<T>> _valueSubject;
    private readonly Subject<Unit> _anyChangeSubject;
    private readonly string _key;
    private readonly IValueFactory<T> _valueFactory;
    private readonly ConcurrentDictionary<IInternalEntity, IDisposable> _itemChangeSubscriptions;

    public MapCollection(LoroMap containingMap, string key, IValueFactory<T> valueFactory)
    {
        _anyChangeSubject = new Subject<Unit>();
        // Keyed by reference so two entities that compare equal still get separate subscriptions;
        // a duplicate reference throws in SubscribeToItemChanges.
        _itemChangeSubscriptions = new ConcurrentDictionary<IInternalEntity, IDisposable>(
            ReferenceEqualityComparer.Instance
        );
        // Creates the list container when the key is absent, so _list is never null after
        // construction.
        _list = containingMap.Get(key)?.AsLoroMovableList() ?? containingMap.InsertMovableListContainer(key, new());
        _key = key;
        _valueFactory = valueFactory;
        // Entries that are not map containers still produce an item, from the parameterless
        // factory, so the local count matches the document's length.
        _values = [.. DeserializeInitial(_list, valueFactory)];
        _valueSubject = new(_values);
        // Fires on list changes and on changes inside any child; the subject replays its current
        // value to each new subscriber.
        WhenAnyValueChanges = Observable.Merge(_valueSubject.ToUnit(), _anyChangeSubject);

        foreach (var internalEntity in _values.OfType<IInternalEntity>())
        {
            SubscribeToItemChanges(internalEntity);
        }
    }

    public IObservable<Unit> WhenChangeHappens => WhenAnyValueChanges;

    public IObservable<IReadOnlyList<T>> WhenCollectionChanges => _valueSubject;

    public IObservable<Unit> WhenAnyValueChanges { get; }

    public IReadOnlyList<T> Items => _values;

    public void UpdateMap(LoroMap map)
    {
        // The parent map may be a different instance after an update, so the list is looked up
        // again before comparing.
        _list = map.Get(_key)?.AsLoroMovableList() ?? map.InsertMovableListContainer(_key, new());

        // Simple check to see if lengths match
        // If not, we need to do a more complex reconciliation
        if (_list.Len() != _values.Count)
        {
            // A length mismatch is resolved first so the index loop below compares lists of equal
            // length.
            ReconcileWithLoroList();
        }

        var hasChanged = false;
        var reconciled = false;

        // Handle updates to existing items
        for (int i = 0; i < _values.Count; i++)
        {
            var loroMap = _list.Get((uint)i)?.AsLoroMap();
            var containerId = loroMap?.Id();

            // Check to see if the entity at this index is the same as the one in the updated model
            var isSameEntity = false;
            // Searches the whole local list by container id so an entity moved remotely is kept
            // and moved, not recreated.
            for (var j = 0; j < _values.Count; j++)
            {
                var v = _values[j];
                if (v is not IInternalEntity ie || ie.LoroMap.Id() != containerId)
                {
                    continue;
                }

                // The same entity is at a different index, possibly due to a move
                // We need to move it to the correct index in our local list
                if (j != i)
                {
                    // Moving j to i keeps every index below i already matched, so later passes
                    // only disturb indices at or above i.
                    _values.Move(j, i); // Move it from its current position to the target position
                    hasChanged = true;
                }

                // Update any internal map updates
                ie.UpdateMap(loroMap!);

                // Mark that we found the same entity, so we don't need to replace it
                isSameEntity = true;
                break;
            }

            // Entities that moved further down are kept by reconciling by container id once, then
            // this index is examined again.
            if (!isSameEntity && !reconciled)
            {
                reconciled = true;
                ReconcileWithLoroList();
                i--;
                continue;
            }

            // If the entity is not the same, we need to replace it
            // This happens when an entity is changed or we are out of sync with the loro CRDT model
            if (!isSameEntity)
            {
                // Ensure there IS a loro map, if not then we choose to just overwrite
                var mapToUse = loroMap ?? _list.SetMapContainer((uint)i, new());

                var newValue = Deserialize(mapToUse);

                // Dispose of the old entity if it exists
                if (_values.Replace(i, newValue) is IInternalEntity old)
                {
                    DisposeOfItemSubscription(old);
                    old.Dispose();
                }

                if (newValue is IInternalEntity newEntity)
                {
                    SubscribeToItemChanges(newEntity);
                }

                hasChanged = true;
            }
        }

        if (hasChanged)
        {
            _valueSubject.OnNext(_values);
        }
    }

    /// <summary>
    /// This version of UpdateMap is called when we know that the Loro Map has been updated internally
    /// and we just want to ensure that this collection is in sync with it.
    /// </summary>
    /// <param name="map"></param>
    public void UpdateMapOnInternalMapUpdate(LoroMap map)
    {
        _list = map.Get(_key)?.AsLoroMovableList() ?? map.InsertMovableListContainer(_key, new());

        // Simple check to see if lengths match
        // If not, we need to do a more complex reconciliation
        if (_list.Len() != _values.Count)
        {
            ReconcileWithLoroList();
            return;
        }

        for (var i = 0; i < _values.Count; i++)
        {
            if (_values[i] is IInternalEntity ie)
            {
                // Assumes a matching length means every entry at an entity's index is a map
                // container; a non-map entry would make AsLoroMap fail.
                ie.UpdateMapOnInternalMapUpdate(_list.Get((uint)i).AsLoroMap());
            }
        }
    }

    public void Add(T item)
    {
        // Appends at the document list's length, which equals the local count while the two are in
        // sync.
        InternalInsert((int)_list.Len(), item, Commit);
    }

    public void AddRange(IEnumerable<T> items)
    {
        var hasAdditions = false;
        foreach (var item in items)
        {
            // Commit is deferred so a range yields one notification and one document commit; an
            // empty range commits nothing.
            InternalInsert((int)_list.Len(), item, () => hasAdditions = true);
        }
        if (hasAdditions)
        {
            Commit();
        }
    }

    public void Insert(int index, T item) => InternalInsert(index, item, Commit);

    /// <summary>
    /// Changes memory and document under the caller's scope; the commit runs only when the scope is
    /// disposed.
    /// </summary>
    public void ScopedInsert(int index, T item, IComplexCollection<T>.ISynchronizationScope scope)
    {
        if (scope is not MapTransactionScope mapTransactionScope)
        {
            throw new ArgumentException("Invalid lock scope type.", nameof(scope));
        }

        // Items that are not entities are ignored, so this collection holds only entities.
        if (item is not IInternalEntity entity)
        {
            return;
        }

        // Subscribes before inserting so changes raised while the entity is bound are forwarded.
        SubscribeToItemChanges(entity);

        _values.ScopedInsert(index, item, mapTransactionScope.InnerScope);

        // The entity is bound to the container actually inserted in the list, not to the map it
        // was created with.
        entity.UpdateMapOnInternalMapUpdate(_list.InsertMapContainer((uint)index, entity.LoroMap));

        mapTransactionScope.RequestCommit();
    }

    /// <summary>
    /// Replacing an item with the same reference is a no-op, so the entity is not disposed while
    /// still in use.
    /// </summary>
    public void Replace(int index, T item)
    {
        // If we are replacing the same item, do nothing
        if (ReferenceEquals(_values[index], item))
        {
            return;
        }

        if (item is not IInternalEntity entity)
        {
            return;
        }

        if (_values.Replace(index, item) is IInternalEntity old)
        {
            DisposeOfItemSubscription(old);
            old.Dispose();
        }

        SubscribeToItemChanges(entity);

        entity.UpdateMapOnInternalMapUpdate(_list.SetMapContainer((uint)index, entity.LoroMap));

        Commit();
    }

    /// <summary>
    /// Non-entity items are dropped without calling onComplete, so AddRange commits only if at
    /// least one entity was added.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void InternalInsert(int index, T item, Action onComplete)
    {
        if (item is not IInternalEntity internalEntity)
        {
            return;
        }

        SubscribeToItemChanges(internalEntity);

        _values.Insert(index, item);

        internalEntity.UpdateMapOnInternalMapUpdate(_list.InsertMapContainer((uint)index, internalEntity.LoroMap));

        onComplete.Invoke();
    }

    /// <summary>
    /// Subscribers are notified before the document commit.
    /// </summary>
    private void Commit()
    {
        _valueSubject.OnNext(_values);
        _list.Doc()?.Commit();
    }

    public void RemoveAt(int index)
    {
        // Remove from memory first, it's the source of truth for our view of the entity.
        if (_values.RemoveAtWithValue(index) is IInternalEntity removed)
        {
            DisposeOfItemSubscription(removed);
            removed.Dispose();
        }

        _list.Delete((uint)index, 1);

        Commit();
    }

    public void ScopedRemoveAt(int index, IComplexCollection<T>.ISynchronizationScope scope)
    {
        if (scope is not MapTransactionScope mapTransactionScope)
        {
            throw new ArgumentException("Invalid lock scope type.", nameof(scope));
        }

        if (_values.ScopedRemoveAtWithValue(index, mapTransactionScope.InnerScope) is IInternalEntity removed)
        {
            DisposeOfItemSubscription(removed);
            removed.Dispose();
        }

        _list.Delete((uint)index, 1);

        mapTransactionScope.RequestCommit();
    }

    public void Move(int fromIndex, int toIndex)
    {
        if (fromIndex == toIndex)
        {
            return;
        }

        _values.Move(fromIndex, toIndex);
        _list.Mov((uint)fromIndex, (uint)toIndex);

        Commit();
    }

    public void ScopedMove(int fromIndex, int toIndex, IComplexCollection<T>.ISynchronizationScope scope)
    {
        if (scope is not MapTransactionScope mapTransactionScope)
        {
            throw new ArgumentException("Invalid lock scope type.", nameof(scope));
        }

        if (fromIndex == toIndex)
        {
            return;
        }

        _values.ScopedMove(fromIndex, toIndex, mapTransactionScope.InnerScope);
        _list.Mov((uint)fromIndex, (uint)toIndex);

        mapTransactionScope.RequestCommit();
    }

    /// <summary>
    /// Moves one item at a time. When moving back, items go in ascending order so each lands behind
    /// the previous one. When moving forward, they go in descending order so earlier items are not
    /// shifted first. Example: moving 2 items from 5 to 1 moves 5→1, then 6→2.
    /// </summary>
    public void MoveMany(int fromIndex, int numberOfItemsToMove, int toIndex)
    {
        // Handle the moving up/moving back case
        if (fromIndex > toIndex)
        {
            // Move each one by one, going DOWN in this case, so we push items down UP the list
            for (var i = 0; i < numberOfItemsToMove; i++)
            {
                // Each step is applied to memory and document alike so the two orders never
                // diverge.
                _values.Move(fromIndex + i, toIndex + i);
                _list.Mov((uint)(fromIndex + i), (uint)(toIndex + i));
            }

            Commit();
            return;
        }

        // Handle the moving down/moving forward case
        if (fromIndex < toIndex)
        {
            // Move each one by one, going UP in this case, so we push items down DOWN the list
            for (var i = numberOfItemsToMove - 1; i >= 0; i--)
            {
                _values.Move(fromIndex + i, toIndex + i);
                _list.Mov((uint)(fromIndex + i), (uint)(toIndex + i));
            }

            Commit();
        }
    }

    /// <summary>
    /// An empty list neither commits nor notifies.
    /// </summary>
    public void Clear()
    {
        if (Items.Count == 0)
        {
            return;
        }

        InternalClear();
        Commit();
    }

    /// <summary>
    /// Clears without committing; the commit comes from AddRange, or from here when a non-empty
    /// list is cleared and nothing is added.
    /// </summary>
    public void Reset(IEnumerable<T> items)
    {
        var wasEmpty = Items.Count == 0;
        InternalClear();
        AddRange(items);
        if (!wasEmpty && Items.Count == 0)
        {
            Commit();
        }
    }

    private void InternalClear()
    {
        var removed = _values.RemoveAll(_ => true);
        foreach (var item in removed.OfType<IInternalEntity>())
        {
            DisposeOfItemSubscription(item);
            item.Dispose();
        }

        // Any subscription left over is dropped without being disposed.
        _itemChangeSubscriptions.Clear();

        _list.Clear();
    }

    /// <summary>
    /// The first path item names a key of the parent map; only the key equal to _key is handled.
    /// </summary>
    public void OnDiff(ReadOnlySpan<PathItem> updatedPaths, Diff diff)
    {
        if (updatedPaths.Length == 0)
        {
            return;
        }

        // This is a diff on our container.
        if (updatedPaths[0].index is Key k && k.key == _key)
        {
            var pathsRemaining = updatedPaths[1..];

            // Since this is our path, if we don't have anything remaining in the path, this diff is for us!
            if (pathsRemaining.Length == 0)
            {
                if (diff is Diff.List)
                {
                    // A list diff on this container is resolved by matching container ids instead
                    // of applying the diff's steps.
                    ReconcileWithLoroList();
                    return;
                }

                // Since we expect the collection to be the list, this should not happen
                throw new InvalidOperationException(
                    $"Unexpected diff type {diff.GetType().Name} for a LoroMovableList container."
                );
            }

            // A path continuing with a sequence index addresses an entity inside the list; the
            // index is used only when the local and document lengths match.
            if (pathsRemaining[0].index is Seq seq)
            {
                // Discard the sequence path item, our backing values don't care about this information.
                pathsRemaining = pathsRemaining[1..];

                // Then just pass the diff to the corresponding entity
                // This _could_ break if we shuffled the items around such that our sort order is different than Loro's.
                // However, we already have handling for checking if the sort order is different and if it is, we reconcile
                // with the Loro list, so this in theory should never happen.

                if (_values.Count == _list.Len())
                {
                    // The bounds check guards against an index beyond the local list.
                    if (seq.index < _values.Count && _values[(int)seq.index] is IInternalEntity ie)
                    {
                        ie.OnDiff(pathsRemaining, diff);
                    }
                }
                else
                {
                    // Reconcile the list with the Loro list, as we are likely out of sync
                    ReconcileWithLoroList();
                }
            }
        }
    }

    /// <summary>
    /// The callbacks mirror each insert, move and removal of the local list into the document list
    /// at the same index, then a single commit follows.
    /// </summary>
    public void SynchronizeFrom<TSource>(
        IEnumerable<TSource> source,
        Func<TSource, T, bool> equal,
        Func<TSource, T> create
    )
    {
        _values.SynchronizeFrom(
            source,
            equal,
            create,
            (item, index) =>
            {
                if (item is IInternalEntity ie)
                {
                    SubscribeToItemChanges(ie);
                    ie.UpdateMapOnInternalMapUpdate(_list.InsertMapContainer((uint)index, ie.LoroMap));
                }
            },
            (from, to) => _list.Mov((uint)from, (uint)to),
            (item, index) =>
            {
                if (item is IInternalEntity ie)
                {
                    DisposeOfItemSubscription(ie);
                    ie.Dispose();
                }

                _list.Delete((uint)index, 1);
            }
        );
        Commit();
    }

    /// <summary>
    /// Disposing the returned scope releases the inner lock before committing, and commits only if
    /// a scoped edit asked for it.
    /// </summary>
    public IComplexCollection<T>.ISynchronizationScope EnterSyncContext() => new MapTransactionScope(_values.EnterSyncContext(), this);

    private static IEnumerable<T> DeserializeInitial(ILoroMovableList values, IValueFactory<T> valueFactory)
    {
        for (uint i = 0; i < values.Len(); i++)
        {
            // We store map container references for all "sub key-value" containers in sequences.
            yield return values.Get(i)?.AsLoroMap() is { } map
                ? valueFactory.CreateInstance(map)
                : valueFactory.CreateInstance();
        }
    }

    private sealed class MapTransactionScope(ISynchronizationContext innerScope, MapCollection<T> collection) : IComplexCollection<T>.ISynchronizationScope
    {
        public ISynchronizationContext InnerScope { get; } = innerScope;

        private bool _commitRequested;

        public void RequestCommit() => _commitRequested = true;

        /// <summary>
        /// The lock is released before the commit, so subscribers notified by the commit can take
        /// it again.
        /// </summary>
        public void Dispose()
        {
            InnerScope.Dispose();
            if (_commitRequested)
            {
                collection.Commit();
            }
        }
    }

    /// <summary>
    /// Rebuilds the local list in document order. Entities are reused by container id, new ones are
    /// created for unknown containers, and unmatched ones are disposed. Notifies only if the order,
    /// membership or an entity changed.
    /// </summary>
    private void ReconcileWithLoroList()
    {
        // Create a new list for our updated values
        var newValues = new List<T>((int)_list.Len());

        // Track processed items by their UI object reference
        var processedItems = new HashSet<int>();
        // Example: local [A,B] and document [B,A] reuse both entities; A moving from index 0 to
        // index 1 sets this flag.
        var anyChanges = false;

        // For each item in the Loro list, either reuse an existing UI object or create a new one
        for (var i = 0; i < _list.Len(); i++)
        {
            var mapValue = _list.Get((uint)i)?.AsLoroMap();
            var containerId = mapValue?.Id();
            var foundExisting = false;
            var existingIndex = -1;

            // First check if we already have a UI object for this Loro container
            for (var j = 0; j < _values.Count; j++)
            {
                // processedItems holds indices of already reused entries, so one entity is never
                // claimed by two positions.
                if (processedItems.Contains(j))
                {
                    continue;
                }

                if (_values[j] is IInternalEntity ie && ie.LoroMap.Id() == containerId)
                {
                    existingIndex = j;
                    foundExisting = true;
                    break;
                }
            }

            if (foundExisting)
            {
                // Reuse the existing UI object
                if (existingIndex != newValues.Count)
                {
                    anyChanges = true;
                }

                newValues.Add(_values[existingIndex]);
                processedItems.Add(existingIndex);
            }
            else
            {
                // Create a new UI object for this Loro container
                var mapToUse = mapValue ?? _list.SetMapContainer((uint)i, new());
                var newItem = Deserialize(mapToUse);

                // Subscribe to changes if it's an internal entity
                if (newItem is IInternalEntity newEntity)
                {
                    SubscribeToItemChanges(newEntity);
                }

                newValues.Add(newItem);
                anyChanges = true;
            }
        }

        // Dispose of any UI objects that weren't reused
        for (var i = 0; i < _values.Count; i++)
        {
            if (processedItems.Contains(i))
            {
                continue;
            }

            if (_values[i] is IInternalEntity ie)
            {
                DisposeOfItemSubscription(ie);
                ie.Dispose();
            }
            anyChanges = true;
        }

        // Only update and notify if we actually made changes
        if (anyChanges)
        {
            _values.Reset(newValues);
            _valueSubject.OnNext(_values);
        }
    }

    private T Deserialize(LoroMap value) =>
        value != null
            ? _valueFactory.CreateInstance(value)
            : _valueFactory.CreateInstance();

    /// <summary>
    /// Subscribes to changes in a child entity and forwards those changes to our notification stream.
    /// </summary>
    private void SubscribeToItemChanges(IInternalEntity entity)
    {
        // Child changes are forwarded into _anyChangeSubject, and so into WhenAnyValueChanges.
        if (!_itemChangeSubscriptions.TryAdd(entity, entity.WhenChangeHappens.Subscribe(_anyChangeSubject)))
        {
            throw new InvalidOperationException("We should never have duplicate entities in the list, so TryAdd should always succeed");
        }
    }

    /// <summary>
    /// Unsubscribes from changes in a child entity.
    /// </summary>
    private void DisposeOfItemSubscription(IInternalEntity entity)
    {
        if (_itemChangeSubscriptions.TryRemove(entity, out var subscription))
        {
            subscription.Dispose();
        }
    }

    /// <summary>
    /// Entities are disposed with the collection, then the subjects, which completes no stream
    /// beforehand.
    /// </summary>
    public void Dispose()
    {
        foreach (var item in _values.RemoveAll(_ => true).OfType<IInternalEntity>())
        {
            DisposeOfItemSubscription(item);
            item.Dispose();
        }

        _itemChangeSubscriptions.Clear();

        _valueSubject.Dispose();
        _anyChangeSubject.Dispose();
        _list.Dispose();
    }
}
