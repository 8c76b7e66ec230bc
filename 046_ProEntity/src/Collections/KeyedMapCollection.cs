/*
 * Mirrors a dictionary of typed values onto a nested Loro CRDT map that sits under a container key
 * in a parent map, with keys turned into strings by a key serializer and values built from child
 * maps by a value factory. Local edits (Add, AddRange, Remove, Clear) write to the CRDT, publish a
 * fresh copy of the dictionary through a BehaviorSubject and commit the document. Remote changes
 * arrive through OnDiff or UpdateMap, which reconcile the dictionary against the CRDT and pass
 * nested work down to child entities. Values that are IInternalEntity have their change streams
 * forwarded into WhenAnyValueChanges. Those subscriptions are tracked per instance so they can be
 * removed before the entity is disposed.
 */
using System.Collections.Concurrent;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Pro.Entity.CrdtKeySerializers;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity.Collections;

internal sealed class KeyedMapCollection<TKey, TValue> : IDiffReceiver, IReceiveMapUpdates, IKeyedCollection<TKey, TValue>
    where TValue : notnull
{
    /// <summary>
    /// Reassigned by UpdateMap and UpdateMapOnInternalMapUpdate when the parent map is replaced, so
    /// every later read, insert and delete targets the current nested map.
    /// </summary>
    private LoroMap _innerMap;
    private readonly string _containerKey;
    private readonly IValueFactory<TValue> _valueFactory;
    private readonly ICrdtKeySerializer<TKey> _keySerializer;

    private readonly BehaviorSubject<IReadOnlyDictionary<TKey, TValue>> _valueSubject;
    private readonly Subject<Unit> _anyChangeSubject;
    /// <summary>
    /// Keyed by reference identity, so two entities that compare equal still get separate entries,
    /// and TryAdd keeps at most one stored subscription per instance.
    /// </summary>
    private readonly ConcurrentDictionary<IInternalEntity, IDisposable> _itemChangeSubscriptions = new(ReferenceEqualityComparer.Instance);

    /// <summary>
    /// Fires on each dictionary publication and on each forwarded child change. Because the source
    /// is a BehaviorSubject, a new subscriber also gets one immediate tick for the current value.
    /// </summary>
    public IObservable<Unit> WhenAnyValueChanges { get; }
    public IObservable<Unit> WhenChangeHappens => WhenAnyValueChanges;
    public IObservable<IReadOnlyDictionary<TKey, TValue>> WhenCollectionChanges => _valueSubject;
    /// <summary>
    /// Edits never mutate the published dictionary; they publish a copy, so a snapshot a caller
    /// already holds does not change afterwards.
    /// </summary>
    public IReadOnlyDictionary<TKey, TValue> Items => _valueSubject.Value;

    public KeyedMapCollection(LoroMap containingMap, string containerKey, IValueFactory<TValue> valueFactory,
        ICrdtKeySerializer<TKey> keySerializer)
    {
        _containerKey = containerKey;
        _valueFactory = valueFactory;
        _keySerializer = keySerializer;
        // Reuses the nested map if one is stored under the key, otherwise inserts an empty one, so
        // the collection always has a backing container.
        _innerMap = containingMap.Get(containerKey)?.AsLoroMap()
                    ?? containingMap.InsertMapContainer(containerKey, new LoroMap());

        var deserialized = Deserialize(_innerMap, valueFactory, keySerializer);

        _valueSubject = new BehaviorSubject<IReadOnlyDictionary<TKey, TValue>>(deserialized);
        _anyChangeSubject = new Subject<Unit>();
        WhenAnyValueChanges = _valueSubject.Select(_ => Unit.Default).Merge(_anyChangeSubject);

        // Subscribe to changes on existing items
        foreach (var item in deserialized.Values.OfType<IInternalEntity>())
        {
            SubscribeToItemChanges(item);
        }
    }

    /// <summary>
    /// Rebinds to a replacement parent map and re-reads it. Values are compared by reference, so
    /// the else branch runs only when the counts match and every key maps to the very same
    /// instance.
    /// </summary>
    public void UpdateMap(LoroMap map)
    {
        _innerMap = map.Get(_containerKey)?.AsLoroMap()
                    ?? map.InsertMapContainer(_containerKey, new LoroMap());

        var newValue = Deserialize(_innerMap, _valueFactory, _keySerializer);

        if (!DictionaryEqual(_valueSubject.Value, newValue))
        {
            // Structural change — dispose old items and rebuild
            foreach (var oldItem in _valueSubject.Value.Values.OfType<IInternalEntity>())
            {
                DisposeItemSubscription(oldItem);
                oldItem.Dispose();
            }

            foreach (var newItem in newValue.Values.OfType<IInternalEntity>())
            {
                SubscribeToItemChanges(newItem);
            }

            // Publishing comes after the new items are subscribed, so child changes that follow
            // the publication are already forwarded.
            _valueSubject.OnNext(newValue);
        }
        else
        {
            // Same keys — propagate to child entities
            foreach (var kvp in newValue)
            {
                var crdtKey = _keySerializer.Serialize(kvp.Key);
                if (kvp.Value is IInternalEntity entity)
                {
                    var childMap = _innerMap.Get(crdtKey)?.AsLoroMap();
                    if (childMap is not null)
                    {
                        entity.UpdateMap(childMap);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Rebinds to the new parent without re-reading the items, and hands each child entity its own
    /// child map so the whole tree points at the new containers.
    /// </summary>
    public void UpdateMapOnInternalMapUpdate(LoroMap map)
    {
        _innerMap = map.Get(_containerKey)?.AsLoroMap()
                    ?? map.InsertMapContainer(_containerKey, new LoroMap());

        foreach (var kvp in _valueSubject.Value)
        {
            var crdtKey = _keySerializer.Serialize(kvp.Key);
            if (kvp.Value is IInternalEntity entity)
            {
                var childMap = _innerMap.Get(crdtKey)?.AsLoroMap();
                if (childMap is not null)
                {
                    entity.UpdateMapOnInternalMapUpdate(childMap);
                }
            }
        }
    }

    public void Add(TKey key, TValue item)
    {
        var crdtKey = _keySerializer.Serialize(key);
        InsertItem(key, crdtKey, item);
        // Doc() can yield null, for example when the map is not attached to a document; the commit
        // is then skipped.
        _innerMap.Doc()?.Commit();
    }

    public void AddRange(IEnumerable<KeyValuePair<TKey, TValue>> items)
    {
        // Stays false for an empty sequence, so no commit happens. Each item still publishes its
        // own dictionary inside InsertItem.
        var anyAdded = false;
        foreach (var kvp in items)
        {
            var crdtKey = _keySerializer.Serialize(kvp.Key);
            InsertItem(kvp.Key, crdtKey, kvp.Value);
            anyAdded = true;
        }

        if (anyAdded)
        {
            _innerMap.Doc()?.Commit();
        }
    }

    public void Remove(TKey key)
    {
        // Removing a missing key is a no-op: no CRDT write, no publication, no commit.
        if (!_valueSubject.Value.TryGetValue(key, out var value))
        {
            return;
        }

        if (value is IInternalEntity entity)
        {
            DisposeItemSubscription(entity);
            entity.Dispose();
        }

        var crdtKey = _keySerializer.Serialize(key);
        // The CRDT delete comes before the publication, and the commit comes last.
        _innerMap.Delete(crdtKey);

        var newDict = CopyDict(_valueSubject.Value);
        newDict.Remove(key);
        _valueSubject.OnNext(newDict);

        _innerMap.Doc()?.Commit();
    }

    public void Clear()
    {
        if (_valueSubject.Value.Count == 0)
        {
            return;
        }

        foreach (var item in _valueSubject.Value.Values.OfType<IInternalEntity>())
        {
            DisposeItemSubscription(item);
            item.Dispose();
        }

        // Keys come from the published dictionary, so CRDT entries whose keys never deserialized
        // are not deleted here.
        foreach (var key in _valueSubject.Value.Keys.ToList())
        {
            _innerMap.Delete(_keySerializer.Serialize(key));
        }

        _valueSubject.OnNext(new Dictionary<TKey, TValue>());
        _innerMap.Doc()?.Commit();
    }

    public void OnDiff(ReadOnlySpan<PathItem> updatedPaths, Diff diff)
    {
        if (updatedPaths.Length == 0)
        {
            return;
        }

        // Only diffs whose first path step is a key equal to this container's key are handled;
        // anything else is ignored.
        if (updatedPaths[0].index is not Pro.Loro.Index.Key { key: var containerKey } || containerKey != _containerKey)
        {
            return;
        }

        var remainingPath = updatedPaths[1..];

        // For example, a path of just the container key reconciles the whole map here, while the
        // container key, then "a", then further steps is routed to item "a" with only the steps
        // after "a".
        if (remainingPath.Length == 0)
        {
            // Diff targets this container directly — re-read all items
            var previous = _valueSubject.Value;
            var newDict = CopyDict(previous);
            var anyChanged = false;

            // Get the actual keys in the CRDT map
            if (_innerMap.GetDeepValue() is LoroValue.Map deepMap)
            {
                // Reads the keys from the deep value, so the reconciliation compares serialized
                // keys against what the CRDT holds now.
                var existingCrdtKeys = new HashSet<string>(deepMap.value.Keys);

                // Remove entries that are no longer in the CRDT
                foreach (var kvp in previous)
                {
                    var crdtKey = _keySerializer.Serialize(kvp.Key);
                    if (!existingCrdtKeys.Contains(crdtKey))
                    {
                        newDict.Remove(kvp.Key);
                        if (kvp.Value is IInternalEntity entity)
                        {
                            DisposeItemSubscription(entity);
                            entity.Dispose();
                        }

                        anyChanged = true;
                    }
                }

                // Add new entries from the CRDT
                foreach (var crdtKey in existingCrdtKeys)
                {
                    // CRDT keys that the serializer cannot turn into a TKey are skipped entirely.
                    if (!_keySerializer.TryDeserialize(crdtKey, out var key))
                    {
                        continue;
                    }

                    if (!previous.TryGetValue(key, out var existingValue))
                    {
                        var childMap = _innerMap.Get(crdtKey)?.AsLoroMap();
                        if (childMap is not null)
                        {
                            var newValue = _valueFactory.CreateInstance(childMap);
                            newDict[key] = newValue;

                            if (newValue is IInternalEntity entity)
                            {
                                SubscribeToItemChanges(entity);
                            }

                            anyChanged = true;
                        }
                    }
                    else if (existingValue is IInternalEntity entity)
                    {
                        var childMap = _innerMap.Get(crdtKey)?.AsLoroMap();
                        if (childMap is not null)
                        {
                            entity.UpdateMap(childMap);
                        }
                    }
                }
            }
            else
            {
                // Map is no longer a map in CRDT — clear
                if (previous.Count > 0)
                {
                    foreach (var value in previous.Values.OfType<IInternalEntity>())
                    {
                        DisposeItemSubscription(value);
                        value.Dispose();
                    }

                    newDict.Clear();
                    anyChanged = true;
                }
            }

            // Publishes only when the key set changed, so subscribers see no new dictionary when
            // only existing items were updated.
            if (anyChanged)
            {
                _valueSubject.OnNext(newDict);
            }

            return;
        }

        // Diff targets a specific item within the map
        if (remainingPath[0].index is Pro.Loro.Index.Key { key: var itemKey })
        {
            if (_keySerializer.TryDeserialize(itemKey, out var key) &&
                _valueSubject.Value.TryGetValue(key, out var value))
            {
                if (value is IInternalEntity { } entity)
                {
                    // Passes on the path without the container and item steps, so the child sees
                    // paths relative to itself.
                    entity.OnDiff(remainingPath[1..], diff);
                }
            }
        }
    }

    /// <summary>
    /// Shared by Add and AddRange. It publishes the new dictionary but leaves the commit to the
    /// caller.
    /// </summary>
    private void InsertItem(TKey key, string crdtKey, TValue item)
    {
        // Dispose old value if it was a child entity
        if (_valueSubject.Value.TryGetValue(key, out var oldValue))
        {
            if (oldValue is IInternalEntity oldEntity)
            {
                DisposeItemSubscription(oldEntity);
                // Re-adding the same instance under its key unsubscribes it and subscribes it
                // again below, without disposing it.
                if (!ReferenceEquals(oldEntity, item))
                {
                    oldEntity.Dispose();
                }
            }
        }

        if (item is IInternalEntity newEntity)
        {
            SubscribeToItemChanges(newEntity);
            // Detach from its base CRDT map and re-parent it to our map
            newEntity.UpdateMapOnInternalMapUpdate(_innerMap.InsertMapContainer(crdtKey, newEntity.LoroMap));
        }

        var newDict = CopyDict(_valueSubject.Value);
        newDict[key] = item;
        _valueSubject.OnNext(newDict);
    }

    private void SubscribeToItemChanges(IInternalEntity entity)
    {
        var subscription = entity.WhenChangeHappens.Subscribe(_ => _anyChangeSubject.OnNext(Unit.Default));
        _itemChangeSubscriptions.TryAdd(entity, subscription);
    }

    private void DisposeItemSubscription(IInternalEntity entity)
    {
        if (_itemChangeSubscriptions.TryRemove(entity, out var subscription))
        {
            subscription.Dispose();
        }
    }

    /// <summary>
    /// Skips entries whose value is not a map or whose key fails to deserialize. If two CRDT keys
    /// deserialize to the same TKey, the later one wins.
    /// </summary>
    private static IReadOnlyDictionary<TKey, TValue> Deserialize(LoroMap innerMap, IValueFactory<TValue> factory,
        ICrdtKeySerializer<TKey> keySerializer)
    {
        var result = new Dictionary<TKey, TValue>();
        if (innerMap.GetDeepValue() is LoroValue.Map map)
        {
            foreach (var crdtKey in map.value.Keys)
            {
                var childMap = innerMap.Get(crdtKey)?.AsLoroMap();
                if (childMap is not null && keySerializer.TryDeserialize(crdtKey, out var key))
                {
                    result[key] = factory.CreateInstance(childMap);
                }
            }
        }

        return result;
    }

    /// <summary>
    /// Values are compared by reference only, so equal but distinct instances count as different.
    /// </summary>
    private static bool DictionaryEqual(IReadOnlyDictionary<TKey, TValue> a, IReadOnlyDictionary<TKey, TValue> b)
    {
        if (a.Count != b.Count) return false;
        foreach (var kvp in a)
        {
            if (!b.TryGetValue(kvp.Key, out var bVal) || !ReferenceEquals(kvp.Value, bVal))
                return false;
        }

        return true;
    }

    private static Dictionary<TKey, TValue> CopyDict(IReadOnlyDictionary<TKey, TValue> source)
    {
        var result = new Dictionary<TKey, TValue>(source.Count);
        foreach (var kvp in source)
        {
            result[kvp.Key] = kvp.Value;
        }

        return result;
    }

    /// <summary>
    /// Disposes child entities and their subscriptions first, then the subjects and the nested map.
    /// </summary>
    public void Dispose()
    {
        foreach (var item in _valueSubject.Value.Values.OfType<IInternalEntity>())
        {
            DisposeItemSubscription(item);
            item.Dispose();
        }

        _valueSubject.Dispose();
        _anyChangeSubject.Dispose();
        _innerMap.Dispose();
    }
}

/// <summary>
/// Stores plain long values using the element-level serialize and deserialize pair passed to the
/// base ValueCollection.
/// </summary>
internal sealed class LongCollection(LoroMap containingMap, string key)
    : ValueCollection<long>(containingMap, key, Serialize, Deserialize)
{
    private static LoroValue Serialize(long value) => value.ToLoroValue();
    private static long Deserialize(ValueOrContainer value) => value.ToLong();
}
