/*
 * Mirrors a Loro movable list, held under a key of a LoroMap, as an observable list of T, using
 * serialize and deserialize delegates supplied by subclasses. Each public mutation runs through
 * RunMutation inside the parent's change scope. It writes to the Loro list, builds the next
 * snapshot by reading the written elements back, and hands it to CommitAndNotifyChanges to publish
 * and commit. When the map has no list under the key yet, GetList returns a detached list and
 * stores a _preCommit action that inserts or repairs the real container at the next commit,
 * connect or WriteInto. _refused marks a key that cannot hold a list; while it is set, mutations
 * only report the refusal. Remote edits arrive through OnDiff and UpdateMap, which republish only
 * when the contents differ.
 */
using System.Reactive;
using Pro.Common.Collections;
using Pro.Common.ErrorReporting;
using Pro.Common.Utility;
using Pro.Entity.Extensions;
using Pro.Loro;

namespace Pro.Entity.Collections;

internal abstract partial class ValueCollection<T> : IDisposable
{
    public IObservable<Unit> WhenChangeHappens => WhenCollectionChanges.ToUnit();
    
    /// <summary>
    /// Fires on any data change on an individual level within the collection, eg. on an add
    /// replace or remove event.
    /// Since IReadOnlyList is sent via the notification system, the list is copied on each change
    /// </summary>
    public IObservable<IReadOnlyList<T>> WhenCollectionChanges => _valueSubject;
    public IEntityScheduler Scheduler => _scheduler;
    public void AttachChangeSink(IChangeSink sink, string name) => _changeSink.Attach(sink, name);

    public void NotifyChangeSink() => _changeSink.Notify();

    private void PublishValues(IReadOnlyList<T> values) => _valueSubject.Publish(values, this);

    /// <summary>
    /// Items and Current read the last published snapshot, not the Loro list, so between a write
    /// and its publish they still show the previous contents; mutations rely on this to know the
    /// old length.
    /// </summary>
    public IReadOnlyList<T> Items => _valueSubject.Value;
    private IReadOnlyList<T> Current => _valueSubject.Value;

    protected ValueCollection(
        LoroMap containingMap,
        string key,
        Func<T, LoroValue> serialize,
        Func<ValueOrContainer, T> deserialize,
        IEntityScheduler scheduler,
        IErrorReporter errorReporter,
        IParent? parent)
    {
        _containingMap = containingMap;
        _key = containingMap.ResolveCompatibleKey(key);
        _serialize = serialize;
        _deserialize = deserialize;
        _scheduler = scheduler;
        _errorReporter = errorReporter;
        _parent = parent;
        // GetList runs after every other field is set, because it overwrites _containingMap and
        // _key and may set _refused and _preCommit; the closures it stores use _serialize,
        // _deserialize and _errorReporter.
        _list = GetList(containingMap, _key);
        // The initial snapshot comes from whatever list GetList returned, which is empty when a
        // detached list was created.
        _valueSubject = new ChangeSubject<IReadOnlyList<T>>(DeserializeList(_list, deserialize), true);
    }

    /// <summary>
    /// Rebinds to the list under the key in the given map, then publishes only when its contents
    /// differ from the last snapshot.
    /// </summary>
    public void UpdateMap(LoroMap map)
    {
        ReplaceList(map);

        NotifyIfChanged(DeserializeList(_list, _deserialize));
    }

    /// <summary>
    /// Same rebinding as UpdateMap but without publishing anything.
    /// </summary>
    public void UpdateMapOnInternalMapUpdate(LoroMap map)
    {
        ReplaceList(map);
    }
    
    /// <summary>
    /// Writes this collection's last published contents into the list of the given map, after any
    /// pending container insertion has run.
    /// </summary>
    public void WriteInto(LoroMap map)
    {
        var previous = Current;
        ReplaceList(map);
        if (!_refused)
        {
            _preCommit?.Invoke();
            _preCommit = null;
        }
        // _refused is checked again rather than with else, because the _preCommit just run sets it
        // when the container cannot be repaired.
        if (_refused)
        {
            ChildContainerExtensions.ReportRefusedChild(_errorReporter, _key);
            NotifyIfChanged(DeserializeList(_list, _deserialize));
        }
        else
        {
            // Overwrites the map's list with the previous snapshot only when they differ; for
            // example a snapshot of [1,2] against a list holding [3] clears the list and pushes 1
            // then 2.
            if (Equal(DeserializeList(_list, _deserialize), previous) == false)
            {
                InternalClear();
                foreach (var v in previous)
                    InternalAdd(v);
            }
        }
    }

    public void Add(T item)
    {
            RunMutation(() => { 
                InternalAdd(item);
                var current = Current;
                var next = new T[1 + current.Count];
                var i = 0;
                foreach (var element in current) next[i++] = element;
                // Current is still the pre-push snapshot, so Current.Count is the index of the
                // element just pushed; with 3 items the push makes length 4 and ReadAt(3) reads it
                // back as decoded by the list.
                next[i] = ReadAt(Current.Count);                                             // one index read, at write time

                CommitAndNotifyChanges(new ContiniuousObservableCollection<T>(next));
            });
    }

    public void AddRange(IEnumerable<T> items)
    {
        RunMutation(() => {
            // The input is materialised before any write, so the enumerable is evaluated once.
            var buffer = items.ToArray();
            var next = new List<T>(Current);
            foreach (var item in buffer)
            {
                InternalAdd(item);
                // next began as a copy of Current and grows by one per push, so next.Count is the
                // index of the element just pushed.
                next.Add(ReadAt(next.Count));
            }

            if (next.Count > Current.Count)                                     // boundary: no-op AddRange leaves the observable silent
                CommitAndNotifyChanges(next);
        });
    }
    public void Replace(int index, T item)
    {
        RunMutation(() => {
            // Replace, Insert and RemoveAt cast the index to uint and leave range checking to the
            // Loro list.
            _list.Set(
                (uint)index,
                _serialize(item).AsValueLike());
            var next = Current.ToList();
            next[index] = ReadAt(index);
            CommitAndNotifyChanges(next);
        });
    }

    public void Insert(int index, T item)
    {
        RunMutation(() => {
            _list.Insert(
                (uint)index,
                _serialize(item).AsValueLike());
            var next = Current.ToList();
            next.Insert(index, ReadAt(index));
            CommitAndNotifyChanges(next);
        });
    }

    /// <summary>
    /// Inserts an item whose key is not present yet, placed behind its preceding keys. An item whose
    /// key is already present is left alone.
    /// </summary>
    public void Insert<TKey>(
        TKey key,
        IReadOnlyList<TKey> precedingKeys,
        Func<T, TKey> keyOf,
        Func<T> create)
    {
        // create is called only when the key is absent; the insertion index is chosen by
        // KeyedPlacement from the preceding keys.
        RunMutation(() => {
            if (KeyedPlacement.IndexOfKey(Current, key, keyOf) >= 0)
                return;
            var index = KeyedPlacement.IndexAfter(Current, -1, precedingKeys, keyOf);
            _list.Insert(
                (uint)index,
                _serialize(create()).AsValueLike());
            var next = Current.ToList();
            next.Insert(index, ReadAt(index));
            CommitAndNotifyChanges(next);
        });
    }
    public void RemoveAt(int index)
    {
        RunMutation(() => {
            _list.Delete((uint)index, 1);
            var next = Current.ToList();
            next.RemoveAt(index);
            CommitAndNotifyChanges(next);
        });
    }

    /// <summary>
    /// Removes every item with the given key. An absent key is a no-op. Any items holding the key are
    /// removed, so the collection does not require keys to be unique.
    /// </summary>
    public void Remove<TKey>(TKey key, Func<T, TKey> keyOf)
    {
        RunMutation(() => {
            var indices = KeyedPlacement.IndicesOfKey(Current, key, keyOf);
            if (indices.Count == 0)
                return;
            var next = Current.ToList();
            // Indices are applied from the last one back; with ascending indices such as [1,3],
            // index 3 is deleted before 1, so deleting 1 cannot shift the element that was at 3.
            for (var i = indices.Count - 1; i >= 0; i--)
            {
                _list.Delete((uint)indices[i], 1);
                next.RemoveAt(indices[i]);
            }
            CommitAndNotifyChanges(next);
        });
    }

    /// <summary>
    /// Moves the item with the given key to sit behind its preceding keys. The move is element-stable: Loro
    /// carries the same item to its new position rather than deleting and re-inserting.
    /// </summary>
    public void Move<TKey>(TKey key, IReadOnlyList<TKey> precedingKeys, Func<T, TKey> keyOf)
    {
        RunMutation(() => {
            var moves = KeyedPlacement.MovesOfKey(Current, key, precedingKeys, keyOf);
            if (moves.Count == 0)
                return;
            var next = Current.ToList();
            // Each Loro move is repeated on next, so next keeps matching the list for the later
            // pairs and for the published snapshot.
            foreach (var (from, intermediate) in moves)
            {
                _list.Mov((uint)from, (uint)intermediate);
                var element = next[from];
                next.RemoveAt(from);
                next.Insert(intermediate, element);
            }
            CommitAndNotifyChanges(next);
        });
    }
    
    public void Move(int fromIndex, int toIndex) => MoveMany(fromIndex, 1, toIndex);

    /// <summary>
    /// Moves a block of numberOfItemsToMove items so that the first one ends at toIndex; equal
    /// indices return without committing or publishing.
    /// </summary>
    public void MoveMany(int fromIndex, int numberOfItemsToMove, int toIndex)
    {
        RunMutation(() => {
            if (fromIndex == toIndex)
                return;
            var next = Current.ToList();
            for (var i = 0; i < numberOfItemsToMove; i++)
            {
                // Moving back handles the block first to last, moving forward handles it last to
                // first, so no source index is shifted by an earlier move. From 0 with 2 items to
                // 3 in [a,b,c,d,e]: 1→4 gives [a,c,d,e,b], then 0→3 gives [c,d,e,a,b].
                var order = fromIndex > toIndex ? i : numberOfItemsToMove - 1 - i;
                _list.Mov((uint)(fromIndex + order), (uint)(toIndex + order));
                var element = next[fromIndex + order];
                next.RemoveAt(fromIndex + order);
                next.Insert(toIndex + order, element);
            }
            CommitAndNotifyChanges(next);
        });
    }
    public void Clear()
    {
        RunMutation(() => {
            // Checked against the snapshot: clearing an empty collection neither commits nor
            // publishes.
            if (Current.Count == 0)
            {
                return;
            }
            InternalClear();
            CommitAndNotifyChanges([]);
        });
    }

    public void Reset(IEnumerable<T> items)
    {
        RunMutation(() => {
            var buffer = items.ToArray();
            // A non-empty starting list or any added item counts as a change, so replacing [1]
            // with [1] still commits and publishes, while replacing an empty collection with
            // nothing stays silent.
            var modified = Current.Count > 0;
            InternalClear();
            var next = new List<T>();
            foreach (var item in buffer)
            {
                InternalAdd(item);
                next.Add(ReadAt(next.Count));
                modified = true;
            }
            if (modified)
                CommitAndNotifyChanges(next);
        });
    }

    /// <summary>
    /// Reorders the list in place to match source. Each incoming item is matched to an equal
    /// element at or after its position and moved there, or created and inserted there. Anything
    /// left past the end is then deleted. Current [a,b,c] with source [c,a]: c moves from 2 to 0
    /// giving [c,a,b], a already sits at 1, and b at index 2 is deleted.
    /// </summary>
    public void SynchronizeFrom<TSource>(
        IEnumerable<TSource> source,
        Func<TSource, T, bool> equal,
        Func<TSource, T> create)
    {
        RunMutation(() => {
            var current = Current.ToList();
            var modified = false;
            var index = 0;
            foreach (var incoming in source)
            {
                if (!FindAndMove(incoming, current, index, equal, ref modified))
                {
                    var created = create(incoming);
                    _list.Insert((uint)index, _serialize(created).AsValueLike());
                    current.Insert(index, ReadAt(index));
                    modified = true;
                }
                index++;
            }
            for (var i = current.Count - 1; i >= index; i--)
            {
                _list.Delete((uint)i, 1);
                current.RemoveAt(i);
                modified = true;
            }
            if (modified)
                CommitAndNotifyChanges(current);
        });
    }

    /// <summary>
    /// Searches only from startIndex on, so elements already matched to earlier source items are
    /// not reused and duplicate source items each take a distinct element. changed is set only when
    /// a move happens.
    /// </summary>
    private bool FindAndMove<TSource>(
        TSource source,
        List<T> current,
        int startIndex,
        Func<TSource, T, bool> equal,
        ref bool changed)
    {
        for (var i = startIndex; i < current.Count; i++)
        {
            if (equal(source, current[i]) == false)
                continue;
            if (startIndex != i)
            {
                _list.Mov((uint)i, (uint)startIndex);
                var element = current[i];
                current.RemoveAt(i);
                current.Insert(startIndex, element);
                changed = true;
            }
            return true;
        }
        return false;
    }
    public void OnDiff(ReadOnlySpan<PathItem> updatedPaths, Diff diff)
    {
        // An empty path means the diff belongs to the containing map itself. _key is overwritten
        // by the out argument whether or not the resolution succeeds.
        if (updatedPaths.Length == 0)
        {
            // Rebinds through UpdateMap only when the map diff touches the key and
            // HoldsOtherContainer returns true for the current list's id.
            if (diff is Diff.Map map && _containingMap.TryResolveUpdatedKey(
                    _key,
                    map.Diff.Updated,
                    out _key)
                && _containingMap.HoldsOtherContainer(_key, _list.Id()))
                UpdateMap(_containingMap);
        }
        else if (updatedPaths[0].Index is Pro.Loro.Index.Key(var key)
                 && _containingMap.TryResolveMatchingKey(_key, key, out _key))
        {
            // Only a diff aimed at the list itself, with no deeper path, is handled; a list delta
            // is replayed on the snapshot and anything else falls back to reading the whole list.
            if (updatedPaths.Slice(1).Length == 0)
                NotifyIfChanged(diff is Diff.List list
                                && Applied(list.Diff) is {} items
                    ? items
                    : DeserializeList(_list, _deserialize));
        }
    }

    /// <summary>
    /// Replays a Loro list delta on the snapshot: Retain copies items, Delete skips them, Insert
    /// deserializes new values. Snapshot [a,b,c] with Retain 1, Delete 1, Insert [x] gives [a,x],
    /// the tail loop appends c, and the length 3 is checked against the list. Null tells the caller
    /// to re-read the list.
    /// </summary>
    private List<T>? Applied(IReadOnlyList<ListDiffItem> delta)
    {
        var result = new List<T>(Current.Count);
        var position = 0;
        foreach (var item in delta)
        {
            switch (item)
            {
                case ListDiffItem.Retain retain:
                    // The sum is computed as long so a large count cannot wrap the int position;
                    // overrunning the snapshot rejects the delta.
                    if (position + (long)retain.RetainValue > Current.Count)
                        return null;
                    for (var appliedRetainItem = 0;
                         appliedRetainItem < (long)retain.RetainValue;
                         appliedRetainItem++)
                        result.Add(Current[position++]);
                    break;
                case ListDiffItem.Delete delete:
                    if (position + (long)delete.DeleteValue > Current.Count)
                        return null;
                    // The int cast cannot overflow here, since the bound check above limits the
                    // count to what is left of the snapshot.
                    position += (int)delete.DeleteValue;
                    break;
                case ListDiffItem.Insert insert:
                    result.AddRange(insert.InsertValue.Select(value => _deserialize(value)));
                    break;
                default:
                    return null;                    // unknown diff variant: leave the mirror intact
            }
        }
        while (position < Current.Count)                    // retains elided at the tail of the delta
            result.Add(Current[position++]);
        // A result whose length differs from the live list is rejected, so a snapshot that had
        // drifted is not published.
        return result.Count == (long)_list.Len() ? result : null;
    }

    private T ReadAt(int index)
    {
        // The view is disposed as soon as deserialize returns, so deserialize must not keep it.
        using var view = _list.Get((uint)index);
        return _deserialize(view);
    }
    
    private void InternalAdd(T item)
    {
        _list.Push(_serialize(item).AsValueLike());
    }

    private void InternalClear()
    {
        _list.Clear();
    }
    
    private void CommitAndNotifyChanges(IReadOnlyList<T> next)
    {
        // With no pending container the snapshot is published and then committed. Otherwise Commit
        // first swaps _list to the inserted or repaired list, and the values are re-read from it.
        if (_preCommit == null)
        {
            PublishValues(next);
            Commit();
        }
        else
        {
            Commit();
            PublishValues(DeserializeList(_list, _deserialize));
        }
    }

    private void RunMutation(Action change)
    {
        _parent.RunChange(
            _scheduler,
            () => {
                // The refusal is checked when the change runs, not when it is queued, so it sees
                // any refusal set in between.
                if (_refused)
                {
                    ChildContainerExtensions.ReportRefusedChild(_errorReporter, _key);
                    return;
                }
                change();
            });
    }

    /// <summary>
    /// The RunChangeCore and PerformChangesCore overloads forward to the parent with this
    /// collection's scheduler and no refusal check.
    /// </summary>
    public void RunChangeCore(Action change, IDisposable incomingEntity)
    {
        _parent.RunChange(_scheduler, change, incomingEntity);
    }

    public void RunChangeCore(Action change, System.Collections.IEnumerable incomingEntities)
    {
        _parent.RunChange(_scheduler, change, incomingEntities);
    }

    public void PerformChangesCore(Action changes)
    {
        _parent.PerformChanges(_scheduler, changes);
    }

    public void Commit()
    {
        _preCommit?.Invoke();                       // deferred horizon: materialise this collection
        // Cleared right after it runs, so a pending insertion happens at most once; the parent is
        // committed only when one is set.
        _preCommit = null;
        _parent?.Commit();
    }

    public void Connect(IParent parent)
    {
        // A pending detached list is written into its map before the parent is switched.
        _preCommit?.Invoke();
        _preCommit = null;
        _parent = parent;
    }
    
    private void NotifyIfChanged(IReadOnlyList<T> newValues)
    {
        // Publishes only when Equal finds the contents differ from the last snapshot, so repeated
        // notifications of identical data stay silent.
        if (Equal(_valueSubject.Value, newValues) == false)
            PublishValues(newValues);
    }

    private void ReplaceList(LoroMap map)
    {
        var old = _list;
        _list = GetList(map, _key);
        // The old list is disposed only when GetList returned a different object, so a reused
        // instance stays usable.
        if (!ReferenceEquals(old, _list))
            old.Dispose();
    }
    
    /// <summary>
    /// Resolves the key in the given map and returns its movable list. Along the way it updates
    /// _containingMap, _key, _refused and _preCommit.
    /// </summary>
    private LoroMovableList GetList(LoroMap map, string key)
    {
        _containingMap = map;
        _key = map.ResolveCompatibleKey(key);
        // The resolved key is used for the lookup and captured by the closure below.
        key = _key;
        var existing = map.GetChildMovableList(key);
        if (!(existing is { } attached))
        {
            // Refusal is known up front only for an attached map whose ClassifyChild returns
            // Refused; otherwise it can still be found when _preCommit runs.
            _refused = map.IsAttached()
                       && map.ClassifyChild(key, new ContainerType.MovableList())
                          is ChildOccupant.Refused;
            var detached = new LoroMovableList();
            _preCommit = () => {
                if (!map.IsAttached())
                {
                    // For an unattached map the detached list is inserted as the container, and
                    // the handle returned by the map replaces it.
                    _list = map.InsertMovableListContainer(key, detached);
                    detached.Dispose();
                    return;
                }
                // For an attached map RepairMovableList returns a list to fill, or null when the
                // key cannot hold one; items are copied by decoding each detached element and
                // encoding it again.
                var insert = ChildContainerExtensions.RepairMovableList(map, key);
                if (insert is null)
                {
                    _refused = true;
                    ChildContainerExtensions.ReportRefusedChild(_errorReporter, key);
                    return;
                }
                foreach (var item in DeserializeList(detached, _deserialize))
                    insert.Push(_serialize(item).AsValueLike());
                detached.Dispose();
                _list = insert;
            };
            return detached;
        }
        // An existing list ends any pending insertion and any earlier refusal.
        _preCommit = null;
        _refused = false;
        return attached;
    }

    private static IReadOnlyList<T> DeserializeList(
        ILoroMovableList list,
        Func<ValueOrContainer, T> deserialize)
    {
        var result = new List<T>();
        // Len() is read again on every pass, and each view is disposed once its element has been
        // decoded.
        for (uint i = 0; i < list.Len(); i++)
        {
            using var view = list.Get(i);
            result.Add(deserialize(view));
        }
        return result;
    }

    /// <summary>
    /// The count check short-circuits before SequenceEqual, which uses T's default equality;
    /// subclasses may override.
    /// </summary>
    protected virtual bool Equal(IReadOnlyList<T> a, IReadOnlyList<T> b) => a.Count == b.Count && a.SequenceEqual(b);

    protected virtual void Dispose(bool disposing)
    {
        if (disposing)
        {
            // After disposal, mutations run against DisconnectedParent.Instance rather than the
            // old parent, the subject is completed and the list released.
            _parent = DisconnectedParent.Instance;
            _valueSubject.Complete();
            _list.Dispose();
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
