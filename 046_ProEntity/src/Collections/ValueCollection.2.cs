using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Reactive.Subjects;
using Pro.Common.Utility;
using Pro.Entity.Extensions;
using Pro.Entity.Properties;
using Pro.Loro;
using Pro.Loro.Index;

namespace Pro.Entity.Collections;

/// <summary>
/// Keeps a list of plain values under one key. The document list is the only store; Items is the
/// latest list deserialized from it.
/// </summary>
internal abstract class ValueCollection<T>
    : IInternalCollection<T>,
        IDiffReceiver,
        IReceiveMapUpdates,
        IWhenChangeHappensSource
{
    private LoroMovableList _list;
    private readonly BehaviorSubject<IReadOnlyList<T>> _valueSubject;
    private readonly string _key;
    private readonly Func<T, LoroValue> _serialize;
    private readonly Func<ValueOrContainer, T> _deserialize;

    public IObservable<Unit> WhenChangeHappens => WhenCollectionChanges.ToUnit();

    public IObservable<IReadOnlyList<T>> WhenCollectionChanges => _valueSubject;

    /// <summary>
    /// Items is a snapshot taken at the last notification; it is not refreshed by
    /// UpdateMapOnInternalMapUpdate.
    /// </summary>
    public IReadOnlyList<T> Items => _valueSubject.Value;

    protected ValueCollection(
        LoroMap containingMap,
        string key,
        Func<T, LoroValue> serialize,
        Func<ValueOrContainer, T> deserialize
    )
    {
        _key = key;
        _serialize = serialize;
        _deserialize = deserialize;
        _list = GetList(containingMap, key);
        _valueSubject = new(DeserializeList(_list, deserialize));
    }

    public void UpdateMap(LoroMap map)
    {
        // Rebinds to the list in the new map, then notifies only if the deserialized contents
        // differ.
        _list = GetList(map, _key);

        // If it hasn't been changed, don't notify. Just return.
        NotifyIfChanged(DeserializeList(_list, _deserialize));
    }

    public void UpdateMapOnInternalMapUpdate(LoroMap map)
    {
        // We don't notify here, because we assume that whatever happened to update the map internally
        // will have been accompanied by a notification and we will only notify on the downflowing path
        // From on Diff or from UpdateMap.
        _list = GetList(map, _key);
    }

    public void Add(T item)
    {
        InternalAdd(item);
        Commit();
    }

    public void AddRange(IEnumerable<T> items)
    {
        // If we cannot add any then we should not commit.
        var hasAdditions = false;

        foreach (var item in items)
        {
            InternalAdd(item);
            hasAdditions = true;
        }

        if (hasAdditions)
        {
            Commit();
        }
    }

    /// <summary>
    /// Edits write only to the document; Commit rebuilds Items by reading the whole list back.
    /// </summary>
    public void Replace(int index, T item)
    {
        _list.Set((uint)index, _serialize(item).AsValueLike());
        Commit();
    }

    public void Insert(int index, T item)
    {
        _list.Insert((uint)index, _serialize(item).AsValueLike());
        Commit();
    }

    public void RemoveAt(int index)
    {
        _list.Delete((uint)index, 1);
        Commit();
    }

    public void Move(int fromIndex, int toIndex)
    {
        if (fromIndex == toIndex)
        {
            return;
        }

        _list.Mov((uint)fromIndex, (uint)toIndex);
        Commit();
    }

    /// <summary>
    /// Same ordering rule as the entity collection: ascending steps when moving back, descending
    /// when moving forward, so the block keeps its order.
    /// </summary>
    public void MoveMany(int fromIndex, int numberOfItemsToMove, int toIndex)
    {
        // Handle the moving up/moving back case
        if (fromIndex > toIndex)
        {
            // Move each one by one, going DOWN in this case, so we push items down UP the list
            for (var i = 0; i < numberOfItemsToMove; i++)
            {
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
                _list.Mov((uint)(fromIndex + i), (uint)(toIndex + i));
            }

            Commit();
        }
    }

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
    /// Clears and adds the new items, then commits once; an empty source still commits the clear.
    /// </summary>
    public void Reset(IEnumerable<T> items)
    {
        InternalClear();
        foreach (var item in items)
        {
            InternalAdd(item);
        }

        Commit();
    }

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
                // A diff is not applied step by step; the whole list is read again and compared
                // with the current snapshot.
                NotifyIfChanged(DeserializeList(_list, _deserialize));
            }

            // We should not have any other paths remaining because we are not an entity we are a primitive collection.
        }
    }

    private void InternalAdd(T item)
    {
        _list.Push(_serialize(item).AsValueLike());
    }

    private void InternalClear()
    {
        _list.Clear();
    }

    private void Commit()
    {
        _valueSubject.OnNext(DeserializeList(_list, _deserialize));
        _list.Doc()?.Commit();
    }

    private void NotifyIfChanged(IReadOnlyList<T> newValues)
    {
        if (Equal(_valueSubject.Value, newValues))
        {
            return;
        }

        _valueSubject.OnNext(newValues);
    }

    private static IReadOnlyList<T> DeserializeList(ILoroMovableList list, Func<ValueOrContainer, T> deserialize)
    {
        var retval = new List<T>();
        for (uint i = 0; i < list.Len(); i++)
        {
            var item = list.Get(i);
            retval.Add(deserialize(item));
        }

        return retval;
    }

    private static LoroMovableList GetList(ILoroMap map, string key) =>
        map.Get(key)?.AsLoroMovableList() ?? map.InsertMovableListContainer(key, new());

    /// <summary>
    /// Element-wise with default equality, in order; the count check avoids enumerating lists of
    /// different lengths.
    /// </summary>
    protected virtual bool Equal(IReadOnlyList<T> a, IReadOnlyList<T> b) => a.Count == b.Count && a.SequenceEqual(b);

    protected virtual void Dispose(bool disposing)
    {
        if (!disposing)
        {
            return;
        }

        _valueSubject.Dispose();
        _list.Dispose();
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
