/*
 * Keeps a list of deserialized entities in line with a Loro movable list of maps and publishes it
 * to subscribers. A change to the list's structure runs a full resync, which appends, reorders,
 * rebinds and trims the shared values list. It then notifies the list observers and the any-change
 * stream. When the counts still match, a diff aimed inside one element goes only to that entity
 * and raises only the any-change stream.
 */
using Pro.Common.Collections.Concurrency.Locking;
using Pro.Loro;
using System.Reactive;
using System.Reactive.Subjects;

namespace Pro.Entity.Collections;

internal sealed class LoroListMapObservable<T> : LoroListObservable<T>
{
    private readonly LockingList<T> _values;
    private readonly Func<LoroMap, T> _deserialize;
    private readonly SubjectBase<Unit> _anyChangeSubject = new Subject<Unit>();

    public LoroListMapObservable(ILoroMovableList list, Func<LoroMap, T> deserialize, string key, LockingList<T> values) : base(list, key)
    {
        _deserialize = deserialize;
        _values = values;
    }

    protected override IReadOnlyList<T> Items => _values;

    internal IObservable<Unit> WhenAnyChange => _anyChangeSubject;

    protected override void OnChange()
    {
        UpdateValues();

        // Observers are copied to an array first, so an unsubscribe during notification cannot
        // disturb the loop.
        foreach (var item in Observers.ToArray())
        {
            item.OnNext(_values);
        }

        _anyChangeSubject.OnNext(Unit.Default);
    }

    protected override void OnUpdateReceived(uint index, ReadOnlySpan<PathItem> updatedPaths, Diff diff)
    {
        // Equal counts mean stored entities still line up by position, so the diff goes straight
        // to one entity. Any mismatch falls back to a full resync.
        if (_values.Count == List.Len())
        {
            if (index < _values.Count 
                && _values[(int)index] is IInternalEntity entity)
            {
                entity.OnDiff(updatedPaths, diff);
                _anyChangeSubject.OnNext(Unit.Default);
            }
        }
        else
        {
            OnChange();
        }
    }

    private void UpdateValues()
    {
        // Appends an entity for each list position beyond the stored count. An empty map is
        // created at any position that holds none.
        var nLoro = (int)List.Len();
        for (var i = _values.Count; i < nLoro; i++)
        {
            var map = List.Get((uint)i)?.AsLoroMap()
                                    ?? List.SetMapContainer((uint)i, new LoroMap());
            _values.Add(_deserialize(map));
        }

        var missingIds = new List<int>();
        // Brings each item whose map id matches stored entry i into position i; after this pass,
        // positions 0..i hold matched items where found. An item found before i sits in an
        // unmatched position and is swapped, so the positions already matched stay in place.
        for (var i = 0; i < nLoro; i++)
        {
            var targetId = List.Get((uint)i)?.AsLoroMap()?.Id();
            var found = false;
            for (var j = 0; j < _values.Count; j++)
            {
                if (_values[j] is not IInternalEntity entity)
                {
                    continue;
                }

                if (entity.LoroMap.Id() == targetId)
                {
                    // For example, with stored ids [A,B,C] and list ids [C,A,B], i=0 finds C at
                    // j=2 and moves it to the front, giving [C,A,B].
                    if (j < i)
                    {
                        (_values[j], _values[i]) = (_values[i], _values[j]);
                    }
                    else
                    {
                        _values.Move(j, i);
                    }
                    found = true;
                    break;
                }
            }

            if (!found)
            {
                missingIds.Add(i);
            }
        }

        // An unmatched position keeps its entity, which is rebound to the map now at that
        // position.
        foreach (var i in missingIds)
        {
            if (_values[i] is IInternalEntity entity)
            {
                entity.UpdateMap(List.Get((uint)i).AsLoroMap());
            }
        }

        // Trailing entities past the list length are disposed before removal.
        for (var i = _values.Count - 1; i >= nLoro; i--)
        {
            if (_values[i] is IInternalEntity entity)
            {
                entity.Dispose();
            }

            _values.RemoveAt(i);
        }
    }
}
