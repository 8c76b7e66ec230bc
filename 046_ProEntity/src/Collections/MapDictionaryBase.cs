using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using Pro.Common.ErrorReporting;
using Pro.Entity.CrdtKeySerializers;
using Pro.Entity.Extensions;
using Pro.Loro;

namespace Pro.Entity.Collections;

/// <summary>
/// Shared implementation of a dictionary collection backed by a Loro map.
/// The base type owns the current snapshot in a change subject and writes mutations through to the backing map.
/// </summary>
/// <typeparam name="TKey">The .NET key used by collection consumers.</typeparam>
/// <typeparam name="TValue">The .NET value exposed by the collection.</typeparam>
internal abstract partial class MapDictionaryBase<TKey, TValue>
    : IReadOnlyDictionary<TKey, TValue>, IDisposable
    where TKey : notnull
{
    /// <summary>
    /// Loro spellings for each current .NET key.
    /// Rebuilt lazily from the backing map whenever it has been invalidated.
    /// </summary>
    private Dictionary<TKey, HashSet<string>> Spellings => _spellings ??= ReadSpellings();

    /// <summary>
    /// Fires whenever a new snapshot is published or a child reports a change.
    /// </summary>
    public IObservable<Unit> WhenChangeHappens => WhenAnyValueChanges;

    /// <summary>
    /// Replays the current value snapshot to each new subscriber and forwards later replacements.
    /// Observable readers should treat the snapshot as immutable, like other Rx collection values.
    /// </summary>
    public IObservable<IReadOnlyDictionary<TKey, TValue>> WhenCollectionChanges => _valueSubject;

    /// <summary>The current key/value snapshot.</summary>
    public TValue this[TKey key] => _valueSubject.Value[key];
    
    /// <summary>The current keys from the latest snapshot.</summary>
    public IEnumerable<TKey> Keys => _valueSubject.Value.Keys;
    
    /// <summary>The current values from the latest snapshot.</summary>
    public IEnumerable<TValue> Values => _valueSubject.Value.Values;

    /// <summary>The number of entries in the latest snapshot.</summary>
    public int Count => _valueSubject.Value.Count;
    
    /// <summary>Checks whether the latest snapshot contains <paramref name="key"/>.</summary>
    public bool ContainsKey(TKey key) => _valueSubject.Value.ContainsKey(key);
    
    /// <summary>Tries to read <paramref name="key"/> from the latest snapshot.</summary>
    public bool TryGetValue(TKey key, out TValue value)
    {
        if (_valueSubject.Value.TryGetValue(key, out var stored))
        {
            value = stored;
            return true;
        }

        value = default!;
        return false;
    }
    
    /// <summary>Enumerates the latest snapshot in dictionary order.</summary>
    public IEnumerator<KeyValuePair<TKey, TValue>> GetEnumerator()
        => _valueSubject.Value.GetEnumerator();
    
    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

    /// <summary>The Loro map currently owned by this collection.</summary>
    protected LoroMap InnerMap => _innerMap;

    /// <summary>Serializer for the .NET keys.</summary>
    protected ICrdtKeySerializer<TKey> KeySerializer => _keySerializer;

    /// <summary>
    /// Attaches <paramref name="sink"/> to this collection's change sink under <paramref name="name"/>.
    /// </summary>
    public void AttachChangeSink(IChangeSink sink, string name)
    {
        _changeSink.Attach(sink, name);
    }

    /// <summary>
    /// Notifies the attached change sink without publishing a new snapshot.
    /// </summary>
    public void NotifyChangeSink()
    {
        _changeSink.Notify();
    }

    /// <summary>
    /// Signals a change reported by a contained child to the any-change observers.
    /// </summary>
    public void OnChildChanged(string name)
        => _anyChangeSubject.Publish(Unit.Default, this);

    /// <summary>Publishes a replacement snapshot and notifies external observers.</summary>
    private void PublishValue(IReadOnlyDictionary<TKey, TValue> values)
        => _valueSubject.Publish(values, this);
    
    /// <summary>The current snapshot.</summary>
    protected IReadOnlyDictionary<TKey, TValue> Current => _valueSubject.Value;

    /// <summary>Resolves the backing Loro map and initializes the collection's own change subjects.</summary>
    protected MapDictionaryBase(
        LoroMap containingMap,
        string containerKey,
        ICrdtKeySerializer<TKey> keySerializer,
        IEntityScheduler scheduler,
        IErrorReporter errorReporter,
        IParent parent)
    {
        // Both subjects must exist before any publish. The value subject is assigned after GetMap,
        // which is fine because the deferred closure that reads it runs only later, from
        // PreCommit.
        _anyChangeSubject = new ChangeSubject<Unit>(Unit.Default, false);
        _containerKey = containingMap.ResolveCompatibleKey(containerKey);
        _keySerializer = keySerializer;
        _scheduler = scheduler;
        _errorReporter = errorReporter;
        _parent = parent;

        // GetMap also sets _containingMap and may re-resolve _containerKey, so those fields
        // reflect this call rather than the assignments above.
        _innerMap = GetMap(containingMap, _containerKey);
        _valueSubject = new ChangeSubject<IReadOnlyDictionary<TKey, TValue>>(
            new Dictionary<TKey, TValue>(), true);

        // Any-change observers see every snapshot replacement plus child reports, mapped to Unit.
        WhenAnyValueChanges = Observable.Merge(
            _valueSubject.Select(_ => Unit.Default),
            _anyChangeSubject);
    }
    
    /// <summary>Deserializes the initial map and fires the initialized extension point once.</summary>
    protected void CompleteInitialization()
    {
        // Publishing happens before OnInitialized, so the hook sees the same snapshot subscribers
        // already have.
        var initialValues = Deserialize(_innerMap);
        PublishValue(initialValues);
        OnInitialized(initialValues);
    }
    
    /// <summary>Whether synchronization should recreate and refresh values for keys already present.</summary>
    protected virtual bool RefreshesExistingValues => false;

    /// <summary>Called after the backing map was replaced by an internal update.</summary>
    protected virtual void OnInternalMapUpdated()
    {
    }
    /// <summary>Called once with the initial snapshot.</summary>
    protected virtual void OnInitialized(IReadOnlyDictionary<TKey, TValue> initial)
    {
    }

    /// <summary>
    /// Called while the entry is still in the backing map and before the shrunken snapshot is
    /// published.
    /// </summary>
    protected virtual void OnItemRemoved(TValue item)
    {
    }

    /// <summary>
    /// Runs first in Dispose, while the parent is still connected and the subjects are still open.
    /// </summary>
    protected virtual void OnDispose()
    {
    }
    
    /// <summary>Replaces the child map and updates the value snapshot.</summary>
    public void UpdateMap(LoroMap map)
    {
        ReplaceInnerMap(map);
        OnMapUpdated();
    }
    
    /// <summary>Replaces the child map without invoking the general update hook.</summary>
    public void UpdateMapOnInternalMapUpdate(LoroMap map)
    {
        ReplaceInnerMap(map);
        OnInternalMapUpdated();
    }
    
    /// <summary>Moves this map into a target map, clearing this collection when the target refuses the child.</summary>
    public void WriteInto(LoroMap map)
    {
        // The key is re-resolved against the target, because the target may already hold an
        // equivalent spelling of the container key.
        _containerKey = map.ResolveCompatibleKey(_containerKey);
        // Only an attached target can refuse; a detached target never counts as refused.
        var refused = map.IsAttached()
                      && map.ClassifyChild(_containerKey, new ContainerType.Map())
                      == ChildOccupant.Refused;
        if (refused)
        {
            _errorReporter.ReportRefusedChild(_containerKey);
        }
        else if (map.GetChildMap(_containerKey) is { } staged)
        {
            using (staged)
            {
                // The staged child handle exists only for this write and is disposed once the
                // entries are copied.
                WriteEntriesInto(staged);
            }
        }
        else if (Current.Count > 0 || map.IsAttached())
        {
            // The returned handle is disposed right away; the rebind below fetches its own handle
            // to the child.
            using var attached = map.AttachStagedChildMap(_containerKey, _innerMap);
        }

        // Rebinding after the write lets GetMap find the child just created or filled, instead of
        // deferring a new one.
        UpdateMapOnInternalMapUpdate(map);
        // When the target refuses the child, the collection drops its entries so its snapshot
        // matches the empty backing state.
        if (refused && Current.Count > 0)
        {
            foreach (var item in Current.Values)
            {
                OnItemRemoved(item);
            }
            PublishValue(new Dictionary<TKey, TValue>());
        }
    }

    /// <summary>
    /// Puts this map's entries into the already-staged target map: each
    /// entry is written under its canonical spelling, the previous slot is
    /// reused when one is held, and any other spelling of the same key is
    /// dropped. Held keys that are no longer present in the snapshot are removed as well.
    /// </summary>
    private void WriteEntriesInto(LoroMap held)
    {
        // Groups target spellings by .NET key, ignoring strings that fail to deserialize and slots
        // that hold no entry.
        var held_spellings = new Dictionary<TKey, List<string>>();
        foreach (var spelling in held.Keys())
        {
            if (_keySerializer.TryDeserialize(spelling, out var heldKey) && HoldsEntry(held, spelling))
            {
                if (!held_spellings.TryGetValue(heldKey, out var list))
                {
                    held_spellings[heldKey] = list = new List<string>();
                }
                list.Add(spelling);
            }
        }

        // Keys held by the target but absent from the snapshot lose every spelling.
        foreach (var pair in held_spellings.Where(p => !Current.ContainsKey(p.Key)))
        {
            foreach (var spelling in pair.Value)
            {
                held.RemoveChild(spelling);
            }
        }

        foreach (var pair in Current)
        {
            held_spellings.TryGetValue(pair.Key, out var existing);
            var kept = WriteEntryInto(
                held,
                existing?.Last(),
                _keySerializer.Serialize(pair.Key),
                pair.Value);
            foreach (var spelling in existing?.Where(spelling => spelling != kept) ?? Array.Empty<string>())
            {
                held.RemoveChild(spelling);
            }
        }
    }

    /// <summary>Adds one entry. Adding an existing key replaces its value.</summary>
    public void Add(TKey key, TValue item)
        => AddRange([new KeyValuePair<TKey, TValue>(key, item)]);

    /// <summary>Adds several entries in one root change.</summary>
    public void AddRange(IEnumerable<KeyValuePair<TKey, TValue>> items)
    {
        // The items are enumerated exactly once, so the same values are written and handed over as
        // incoming entities.
        var entries = items.ToList();
        RunMutation(() =>
            {
                // An empty batch returns before PreCommit, so it neither materializes the
                // container nor publishes.
                if (entries.Count == 0)
                {
                    return;
                }

                // Materialization may replace _innerMap and invalidate spellings, so it must come
                // before any write.
                PreCommit();
                var updated = CopyDict(_valueSubject.Value);

                WriteEntries(entries, updated);

                // The snapshot is published before Commit, so observers already see the new state
                // when the parent commits.
                PublishValue(updated);
                Commit();
            },
            entries.Select(kvp => kvp.Value));
    }

    /// <summary>Removes an entry by key. Missing keys are ignored.</summary>
    public void Remove(TKey key)
    {
        RunMutation(() =>
        {
            if (!_valueSubject.Value.TryGetValue(key, out var removedValue))
            {
                return;
            }

            PreCommit();
            // The hook sees the value before its slots leave the backing map.
            OnItemRemoved(removedValue);

            RemoveEntry(key);

            var updated = CopyDict(_valueSubject.Value);
            updated.Remove(key);

            PublishValue(updated);
            Commit();
        });
    }
    
    /// <summary>
    /// Applies a desired set of source keys to this collection: missing keys are created,
    /// existing values are optionally recreated and written back when they differ logically, and keys absent from the
    /// source are removed.
    /// </summary>
    public void SynchronizeFrom<TSource>(
        IEnumerable<TSource> source,
        Func<TSource, TKey> key,
        Func<TSource, TValue> create)
    {
        RunMutation(() =>
        {
            var current = _valueSubject.Value;
            var desiredKeys = new HashSet<TKey>();
            var create_or_refresh = new List<KeyValuePair<TKey, TValue>>();

            foreach (var arg in source)
            {
                var sourceKey = key(arg);
                // Duplicate source keys are skipped, so only the first occurrence counts and
                // create is not called for the later ones.
                if (desiredKeys.Add(sourceKey))
                {
                    if (!current.TryGetValue(sourceKey, out var existingValue))
                    {
                        create_or_refresh.Add(new KeyValuePair<TKey, TValue>(sourceKey, create(arg)));
                    }
                    else if (RefreshesExistingValues)
                    {
                        // With refresh on, create runs for every existing key. Its result is kept
                        // only when it differs logically, so an unchanged source writes nothing.
                        var createdValue = create(arg);
                        if (!ValuesEqual(existingValue, createdValue))
                        {
                            create_or_refresh.Add(new KeyValuePair<TKey, TValue>(sourceKey, createdValue));
                        }
                    }
                }
            }

            var keysToRemove = current.Keys.Where(existing => !desiredKeys.Contains(existing)).ToList();

            // Nothing to add, refresh or remove means no materialization, no publish and no
            // commit.
            if (create_or_refresh.Count == 0 && keysToRemove.Count == 0)
            {
                return;
            }

            PreCommit();
            var updated = CopyDict(current);

            WriteEntries(create_or_refresh, updated);

            foreach (var staleKey in keysToRemove)
            {
                // Stale keys are never among the refreshed entries, so updated still holds their
                // current value here.
                OnItemRemoved(updated[staleKey]);
                RemoveEntry(staleKey);
                updated.Remove(staleKey);
            }

            PublishValue(updated);
            Commit();
        });
    }

    /// <summary>Removes every entry. Empty collections are left untouched.</summary>
    public void Clear()
        => RunMutation(() =>
        {
            // An empty collection returns before PreCommit and does not publish an equal empty
            // snapshot.
            if (_valueSubject.Value.Count == 0)
            {
                return;
            }

            PreCommit();
            foreach (var item in _valueSubject.Value.Values)
            {
                OnItemRemoved(item);
            }

            foreach (var crdtKey in _valueSubject.Value.Keys.ToList())
            {
                RemoveEntry(crdtKey);
            }

            PublishValue(new Dictionary<TKey, TValue>());
            Commit();
        });

    /// <summary>Handles native diffs for this map and for child entries held directly in the backing map.</summary>
    public void OnDiff(ReadOnlySpan<PathItem> updatedPaths, Diff diff)
    {
        if (updatedPaths.Length == 0)
        {
            // This event refers to the map containing our map child
            if (diff is Diff.Map mapDiff)
            {
                // The out argument overwrites _containerKey whether or not resolution succeeds. A
                // rebind happens only when a different container now sits under the key.
                if (_containingMap.TryResolveUpdatedKey(_containerKey,  mapDiff.Diff.Updated, out _containerKey)
                    && _containingMap.HoldsOtherContainer(_containerKey, _innerMap.Id()))
                {
                    UpdateMap(_containingMap);
                }
            }

            return;
        }

        // Only events whose first path segment matches this container's key, in any compatible
        // spelling, belong to this collection.
        if (updatedPaths[0].Index is Pro.Loro.Index.Key(var updatedKey)
            && _containingMap.TryResolveMatchingKey(_containerKey, updatedKey, out _containerKey))
        {
            // This event is for us

            // Keep only this map's path parts, and drop the first path param
            var subPaths = updatedPaths.Slice(1);

            // An update immediately on this map, rather than on a child of this map
            if (subPaths.Length == 0 && diff is Diff.Map map
                                     && UpdatedKeys(map.Diff.Updated) is { } changes)
            {
                // Fast path: each updated key has at most one spelling, so the change can be
                // applied per key.
                ApplyUpdated(changes);
                return;
            }

            // Either the diff is not a map diff, or some key now has several spellings.
            // UpdatedKeys may already have edited the mirror, so it is discarded and rebuilt
            // lazily.
            if (subPaths.Length == 0)
            {
                _spellings = null;
            }


            ApplyDiff(subPaths, diff);
        }
    }

    /// <summary>
    /// Records the spellings added or removed by a native map diff and returns the single
    /// remaining spelling for each updated key (null for keys that no longer have one).
    /// Returns null when any updated key is held under more than one spelling.
    /// </summary>
    private Dictionary<TKey, string>? UpdatedKeys(IReadOnlyDictionary<string, ValueOrContainer?> changes)
    {
        var selected = new Dictionary<TKey, string>();

        foreach (var entry in changes)
        {
            if (_keySerializer.TryDeserialize(entry.Key, out var eventKey))
            {
                // Reading Spellings rebuilds the mirror from the backing map if it was
                // invalidated.
                if (!Spellings.TryGetValue(eventKey, out var spellings))
                {
                    Spellings[eventKey] = spellings = new HashSet<string>();
                }

                // A null value in a native map diff marks a deleted slot.
                if (entry.Value is null)
                {
                    spellings.Remove(entry.Key);
                }
                else
                {
                    spellings.Add(entry.Key);
                }
                // Placeholder; it stays null when the key ends with no spelling.
                selected[eventKey] = null!;
            }
        }

        foreach (var key in selected.Keys.ToList())
        {
            var spellings = Spellings[key];
            // Several spellings leave the winning slot ambiguous, so the caller falls back to a
            // full diff.
            if (spellings.Count > 1)
            {
                return null;
            }

            if (spellings.Count == 0)
            {
                // A key with no spelling left is dropped from the mirror, while its null in the
                // result reports the deletion.
                Spellings.Remove(key);
            }
            else
            {
                selected[key] = spellings.Single();
            }
        }

        return selected;
    }
    
    public void ReleaseLinkedDisposables(bool reusable)
    {
        foreach (var value in Current.Values.OfType<IInternalEntity>())
        {
            value.ReleaseLinkedDisposables(reusable);
        }
    }

    /// <summary>Completes Rx subjects and disposes the owned Loro map handle.</summary>
    public void Dispose()
    {
        OnDispose();
        // Changes routed after disposal no longer reach the former parent.
        _parent = DisconnectedParent.Instance;
        _valueSubject.Complete();
        _anyChangeSubject.Complete();
        _innerMap.Dispose();
    }
    
    public void Connect(IParent parent)
    {
        // The deferred container is materialized under the old parent before the collection is
        // reparented.
        PreCommit();
        _parent = parent;
    }

    public void RunChangeCore(Action change, IDisposable incomingEntity)
        => _parent.RunChange(_scheduler, change, incomingEntity);

    public void RunChangeCore(Action change, IEnumerable incomingEntities)
        => _parent.RunChange(_scheduler, change, incomingEntities);

    public void PerformChangesCore(Action changes)
        => _parent.PerformChanges(_scheduler, changes);

    /// <summary>Runs pending deferred work and commits through the parent.</summary>
    public void Commit()
    {
        PreCommit();
        _parent?.Commit();
    }
    
    /// <summary>Publishes a map snapshot without materializing or connecting the backing map.</summary>
    protected void SetValue(IReadOnlyDictionary<TKey, TValue> values)
    {
        PublishValue(values);
    }
    
    /// <summary>
    /// Publishes internally recreated values only when they differ logically from the current snapshot.
    /// </summary>
    protected void NotifyIfChanged(IReadOnlyDictionary<TKey, TValue> newValues)
    {
        // Recreated values that are logically equal do not emit a snapshot, so subscribers see no
        // spurious change.
        if (!DictionaryEqual(_valueSubject.Value, newValues))
        {
            PublishValue(newValues);
        }
    }

    /// <summary>
    /// Logical equality of two snapshots: same size, and every key of
    /// <paramref name="a"/> maps to a logically equal value in
    /// <paramref name="b"/>. Order is irrelevant, matching snapshot semantics.
    /// </summary>
    protected bool DictionaryEqual(
        IReadOnlyDictionary<TKey, TValue> a,
        IReadOnlyDictionary<TKey, TValue> b)
    {
        // Equal counts plus every key of a found in b imply the same key set. For example, {x:1,
        // y:2} and {y:2, x:1} are equal, while {x:1} and {x:1, y:2} fail here.
        if (a.Count != b.Count)
        {
            return false;
        }

        foreach (var pair in a)
        {
            if (!b.TryGetValue(pair.Key, out var other) || !ValuesEqual(pair.Value, other))
            {
                return false;
            }
        }

        return true;
    }

    protected static Dictionary<TKey, TValue> CopyDict(IReadOnlyDictionary<TKey, TValue> source)
    {
        var dict = new Dictionary<TKey, TValue>(source.Count);
        foreach (var pair in source)
        {
            dict[pair.Key] = pair.Value;
        }

        return dict;
    }

    /// <summary>Disposes the previous owned map when it is replaced, and stores the replacement map.</summary>
    private void ReplaceInnerMap(LoroMap map)
    {
        var old = _innerMap;
        var newMap = GetMap(map, _containerKey);
        // GetMap can hand back the handle already held; disposing it would break the live map.
        if (!ReferenceEquals(old, newMap))
        {
            old.Dispose();
        }

        _innerMap = newMap;
        // The mirror described the previous map, so it is rebuilt on next use.
        _spellings = null;
    }

    /// <summary>
    /// Writes entries under their canonical spelling. Any other spelling of the
    /// same key is removed, and the spelling mirror and the snapshot copy are
    /// updated per entry.
    /// </summary>
    private void WriteEntries(
        IReadOnlyList<KeyValuePair<TKey, TValue>> entries,
        Dictionary<TKey, TValue> updated)
    {
        foreach (var entry in entries)
        {
            var crdtKey = _keySerializer.Serialize(entry.Key);
            // For a new key, current is the default value and InsertEntry receives it as such.
            updated.TryGetValue(entry.Key, out var current);

            InsertEntry(entry.Key, crdtKey, entry.Value, current);

            if (Spellings.TryGetValue(entry.Key, out var spellings))
            {
                // Stale spellings of the same key are deleted, so the backing map keeps one slot
                // per key.
                foreach (var other in spellings.Where(spelling => spelling != crdtKey))
                {
                    _innerMap.RemoveChild(other);
                }
            }

            Spellings[entry.Key] = new HashSet<string> { crdtKey };
            updated[entry.Key] = entry.Value;
        }
    }

    /// <summary>
    /// Rebuilds the spelling mirror by scanning every native key
    /// string: each one deserializing to a .NET key is that key's spelling.
    /// </summary>
    private Dictionary<TKey, HashSet<string>> ReadSpellings()
    {
        var result = new Dictionary<TKey, HashSet<string>>();
        foreach (var key in _innerMap.Keys())
        {
            // Native keys that do not deserialize are not part of the collection and are skipped.
            if (_keySerializer.TryDeserialize(key, out var parsedKey))
            {
                if (!result.TryGetValue(parsedKey, out var spellings))
                {
                    result[parsedKey] = spellings = new HashSet<string>();
                }

                spellings.Add(key);
            }
        }

        return result;
    }

    /// <summary>Removes every spelling of <paramref name="key"/> and forgets its spellings.</summary>
    private void RemoveEntry(TKey key)
    {
        // A key with no known spelling has nothing in the backing map to remove.
        if (!Spellings.TryGetValue(key, out var spellings))
        {
            return;
        }

        foreach (var crdtKey in spellings)
        {
            _innerMap.RemoveChild(crdtKey);
        }

        Spellings.Remove(key);
    }

    /// <summary>
    /// Runs a local mutation through the standard entity change action while preserving
    /// refused child handling that closes incoming child entities.
    /// </summary>
    private void RunMutation(Action change, IEnumerable? incomingEntities = null)
        => _parent.RunChange(
            _scheduler,
            () =>
            {
                // While the child is refused, the change is skipped, the refusal is reported and
                // incoming entities are disposed, because the collection will not own them.
                if (!_refused)
                {
                    change();
                    return;
                }

                _errorReporter.ReportRefusedChild(_containerKey);
                foreach (var incomingEntity in incomingEntities ?? Array.Empty<object>())
                {
                    (incomingEntity as IDisposable)?.Dispose();
                }
            },
            incomingEntities ?? Array.Empty<object>());

    /// <summary>
    /// Resolves the child map used by this collection. An existing child map is used directly.
    /// Otherwise a detached buffer is returned; attached children with another native type are refused.
    /// </summary>
    private LoroMap GetMap(LoroMap map, string key)
    {
        _containingMap = map;
        _containerKey = map.ResolveCompatibleKey(key);
        key = _containerKey;

        var existing = map.GetChildMap(key);
        // An existing child is used as is: nothing is deferred and nothing is refused.
        if (existing is not null)
        {
            _preCommit = null;
            _refused = false;
            return existing;
        }

        _refused = map.IsAttached()
            && map.ClassifyChild(key, new ContainerType.Map()) == ChildOccupant.Refused;

        // Writes go to this buffer until PreCommit attaches a real container.
        var detached = new LoroMap();

        _preCommit = () =>
        {
            // Materialization expects an empty snapshot; entries published before it would have no
            // attached container behind them.
            if (_valueSubject.Value.Count > 0)
            {
                throw new InvalidOperationException("The map changes should have been comitted");
            }

            if (!map.IsAttached())
            {
                // Under a detached parent the buffer is inserted directly, and the returned handle
                // replaces it.
                _innerMap = map.InsertMapContainer(key, detached);
                detached.Dispose();
                return;
            }
            // Under an attached parent, RepairMap may produce a usable child; a null result marks
            // the collection refused.
            var repaired = map.RepairMap(key);
            if (repaired is not null)
            {
                _innerMap = repaired;
                detached.Dispose();
                return;
            }

            _refused = true;
            _errorReporter.ReportRefusedChild(key);
        };

        return detached;
    }

    /// <summary>
    /// Runs the deferred materialization of the backing map once, before a publishing mutation changes container content.
    /// </summary>
    private void PreCommit()
    {
        if (_preCommit is not null)
        {
            _preCommit();
            // The deferral runs at most once. If it throws, it stays pending for the next attempt.
            _preCommit = null;

            // _innerMap may have changed, so spellings read from the old map no longer apply.
            _spellings = null;
        }
    }
}
