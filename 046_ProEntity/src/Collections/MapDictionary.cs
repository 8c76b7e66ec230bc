/*
 * Keeps a dictionary of values in step with a container map, where each value is backed by its own
 * child map. Values are built by a value factory from each child map, and keys that do not
 * deserialize or hold no child map are skipped. Remote changes go through Reconcile or
 * ApplyUpdated: each compares stored child maps with current values by map id, keeps entities
 * whose map is unchanged, creates the rest, and publishes only when something changed. Publish
 * detaches and disposes dropped entities before SetValue and attaches added ones after it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Pro.Common.ErrorReporting;
using Pro.Entity.Factory;
using Pro.Entity.Extensions;
using Pro.Loro;
using static Pro.Loro.Index;
using LoroMap = Pro.Loro.LoroMap;
using Pro.Entity.CrdtKeySerializers;

namespace Pro.Entity.Collections;

/// <summary>
/// A <see cref="MapDictionaryBase{TKey, TValue}"/> of plain (read only) values built with a
/// <see cref="IInternalValueFactory{TValue}"/>. Non present (null) values are skipped in the stored map
/// representation and by all other operations.
/// </summary>
/// <typeparam name="TKey">The type of the keys.</typeparam>
/// <typeparam name="TValue">The type of the values.</typeparam>
internal sealed class MapDictionary<TKey, TValue> : MapDictionaryBase<TKey, TValue>
{
    /// <summary>
    /// Builds a value from a child map, with this dictionary as parent; Deserialize, Reconcile and
    /// ApplyUpdated all create values through it.
    /// </summary>
    private readonly IInternalValueFactory<TValue> _valueFactory;

    public MapDictionary(LoroMap containingMap, string containerKey, IInternalValueFactory<TValue> valueFactory,
                         ICrdtKeySerializer<TKey> keySerializer, IEntityScheduler scheduler, IErrorReporter errorReporter,
                         IParent? parent = null) :
            base(containingMap, containerKey, keySerializer, scheduler, errorReporter, parent)
    {
        _valueFactory = valueFactory;
        // Runs only after _valueFactory is assigned, so anything it reaches in this class, such as
        // Deserialize, already has the factory.
        CompleteInitialization();
    }

    protected override IReadOnlyDictionary<TKey, TValue?> Deserialize(LoroMap innerMap)
    {
        // StoredEntries returns a Dictionary with unique keys, so ToDictionary cannot hit a
        // duplicate key here.
        return StoredEntries(innerMap).ToDictionary(entry => entry.Key, entry => _valueFactory.CreateInstance(entry.Value, this));
    }

    protected override void InsertEntry(TKey key, string crdtKey, TValue item, TValue? replaced)
    {
        // The replaced entity is detached and disposed unless it is the very instance being
        // inserted, so reinserting the same item keeps it alive.
        if (!ReferenceEquals(replaced, item) && replaced is IInternalEntity previousEntity)
        {
            DisposeItemSubscription(previousEntity);
            previousEntity.Dispose();
        }

        // Non-entity values write nothing into the inner map.
        if (item is not IInternalEntity itemObj)
        {
            return;
        }

        SubscribeToItemChanges(itemObj);
        itemObj.Connect(this);
        // The container returned by the insert is handed to the entity, so it tracks the map now
        // attached under InnerMap.
        itemObj.UpdateMapOnInternalMapUpdate(InnerMap.InsertMapContainer(crdtKey, itemObj.LoroMap));
    }

    private protected override bool HoldsEntry(LoroMap map, string crdtKey)
    {
        using LoroMap? childMap = map.GetChildMap(crdtKey);
        return childMap != null;
    }

    /// <summary>
    /// Returns the key the item ends up under: an existing child map at heldKey is written in place
    /// and heldKey is kept; otherwise a new container goes in at crdtKey. Non-entities just get
    /// crdtKey back.
    /// </summary>
    private protected override string WriteEntryInto(LoroMap map, string? heldKey, string crdtKey, TValue item)
    {
        if (item is not IInternalEntity itemEntity)
        {
            return crdtKey;
        }

        if (heldKey != null)
        {
            LoroMap? heldChildMap = map.GetChildMap(heldKey);
            if (heldChildMap != null)
            {
                itemEntity.WriteInto(heldChildMap);
                return heldKey;
            }
        }

        // The new container handle is not used, so the empty block only disposes it.
        using (map.InsertMapContainer(crdtKey, itemEntity.LoroMap))
        {
        }
        return crdtKey;
    }

    protected override void OnMapUpdated()
    {
        Reconcile();
    }

    protected override void OnInternalMapUpdated()
    {
        // Each current entity whose key still has a stored child map is rebound to it. Its map is
        // removed from stored, so the handles left at the end, which no entity took, are disposed.
        Dictionary<TKey, LoroMap> stored = StoredEntries(InnerMap);
        foreach (KeyValuePair<TKey, TValue> current in Current)
        {
            if (current.Value is IInternalEntity itemEntity && stored.TryGetValue(current.Key, out LoroMap? itemMap))
            {
                stored.Remove(current.Key);
                itemEntity.UpdateMapOnInternalMapUpdate(itemMap);
            }
        }
        foreach (LoroMap itemMap in stored.Values)
        {
            itemMap.Dispose();
        }
    }

    /// <summary>
    /// Maps each key that deserializes and holds a child map to that map. If two raw keys
    /// deserialize to the same key, the later one wins and the earlier handle is disposed.
    /// </summary>
    private Dictionary<TKey, LoroMap> StoredEntries(LoroMap innerMap)
    {
        Dictionary<TKey, LoroMap> stored = [];
        foreach (string crdtKey in innerMap.Keys())
        {
            if (!KeySerializer.TryDeserialize(crdtKey, out TKey? key))
            {
                continue;
            }

            LoroMap? itemMap = innerMap.GetChildMap(crdtKey);
            if (itemMap == null)
            {
                continue;
            }

            if (stored.TryGetValue(key, out LoroMap? alreadyStored))
            {
                alreadyStored.Dispose();
            }
            stored[key] = itemMap;
        }
        return stored;
    }

    protected override void ApplyDiff(ReadOnlySpan<PathItem> remainingPaths, Diff diff)
    {
        // An empty remaining path means the diff is aimed at this map itself, so the whole content
        // is reconciled.
        if (remainingPaths.Length == 0)
        {
            Reconcile();
            return;
        }
        // Only key steps can address an entry; other index kinds are ignored.
        if (remainingPaths[0].Index is not Pro.Loro.Index.Key(string crdtKey))
        {
            return;
        }

        if (!KeySerializer.TryDeserialize(crdtKey, out TKey? itemKey) || !Current.TryGetValue(itemKey, out TValue? item))
        {
            return;
        }

        if (item is IInternalEntity itemObj)
        {
            // Passes the rest of the path, without this key step, to the item.
            itemObj.OnDiff(remainingPaths.Slice(1), diff);
        }
    }

    protected override void ApplyUpdated(IReadOnlyDictionary<TKey, string?> updated)
    {
        // Changes are made on a copy, so Current stays as it was until Publish. A null update
        // value means the key was removed.
        Dictionary<TKey, TValue> newCurrent = CopyDict(Current);
        List<IInternalEntity> added = [];
        List<IInternalEntity> dropped = [];
        bool changed = false;
        foreach (KeyValuePair<TKey, string?> update in updated)
        {
            _ = Current.TryGetValue(update.Key, out TValue? originalItem);
            LoroMap? newItemMap = update.Value == null ? null : InnerMap.GetChildMap(update.Value);

            // Same map id as the current entity: the entity is kept and the freshly fetched handle
            // is released.
            if (originalItem is IInternalEntity originalItemObj && newItemMap != null && (originalItemObj.LoroMap.Id() == newItemMap.Id()))
            {
                newItemMap.Dispose();
                continue;
            }

            if (originalItem is IInternalEntity originalItemObj2)
            {
                dropped.Add(originalItemObj2);
            }

            if (newItemMap == null)
            {
                // Counts as a change only if the key was actually present.
                changed |= newCurrent.Remove(update.Key);
                continue;
            }

            TValue newItem = _valueFactory.CreateInstance(newItemMap, this);
            newCurrent[update.Key] = newItem;
            changed = true;
            if (newItem is IInternalEntity newItemObj)
            {
                added.Add(newItemObj);
            }
        }

        // Nothing is published when no entry was added, replaced or removed.
        if (!changed)
        {
            return;
        }

        Publish(newCurrent, added, dropped);
    }

    protected override void OnInitialized(IReadOnlyDictionary<TKey, TValue> initial)
    {
        // Only entity values get a change sink; plain values have nothing to subscribe.
        foreach (IInternalEntity itemEntity in initial.Values.OfType<IInternalEntity>())
        {
            SubscribeToItemChanges(itemEntity);
        }
    }

    protected override void OnItemRemoved(TValue item)
    {
        if (item is IInternalEntity itemEntity)
        {
            DisposeItemSubscription(itemEntity);
            itemEntity.Dispose();
        }
    }

    protected override void OnDispose()
    {
        foreach (IInternalEntity itemEntity in Current.Values.OfType<IInternalEntity>())
        {
            DisposeItemSubscription(itemEntity);
            itemEntity.Dispose();
        }
    }

    protected override bool ValuesEqual(TValue a, TValue b)
    {
        // Reference equality means a fresh factory instance always differs from the old one, even
        // with equal content.
        return ReferenceEquals(a, b);
    }

    private void Reconcile()
    {
        IReadOnlyDictionary<TKey, TValue> oldData = Current;
        Dictionary<TKey, TValue> newData = [];
        List<IInternalEntity> added = [];
        List<IInternalEntity> dropped = [];
        bool changed = false;

        Dictionary<TKey, LoroMap> stored = StoredEntries(InnerMap);

        // First pass: every old key missing from storage is dropped.
        foreach (KeyValuePair<TKey, TValue> previous in oldData)
        {
            if (!stored.ContainsKey(previous.Key))
            {
                if (previous.Value is IInternalEntity previousEntity)
                {
                    dropped.Add(previousEntity);
                }
                changed = true;
            }
        }

        foreach ((TKey key, LoroMap itemMap) in stored)
        {
            _ = oldData.TryGetValue(key, out TValue? oldItem);

            // Same map id: the old entity is kept and only rebound to the new handle.
            if (oldItem is IInternalEntity oldEntity && oldEntity.LoroMap.Id() == itemMap.Id())
            {
                oldEntity.UpdateMap(itemMap);
                newData[key] = oldItem;
                continue;
            }

            if (oldItem is IInternalEntity replacedEntity)
            {
                dropped.Add(replacedEntity);
            }

            TValue newItem = _valueFactory.CreateInstance(itemMap, this);
            newData[key] = newItem;
            if (newItem is IInternalEntity newEntity)
            {
                added.Add(newEntity);
            }
            changed = true;
        }

        // For example, if every stored key maps to an entity with the same map id and no key
        // vanished, nothing is published.
        if (!changed)
        {
            return;
        }

        Publish(newData, added, dropped);
    }

    private void Publish(Dictionary<TKey, TValue> next, List<IInternalEntity> added, List<IInternalEntity> dropped)
    {
        foreach (IInternalEntity itemEntity in dropped)
        {
            DisposeItemSubscription(itemEntity);
            itemEntity.Dispose();
        }

        // Dropped entities are detached before the new value is set, and added ones are attached
        // only afterwards, so the sink never hears from an entity that is not published.
        SetValue(next);

        foreach (IInternalEntity itemEntity in added)
        {
            SubscribeToItemChanges(itemEntity);
        }
    }

    private void SubscribeToItemChanges(IInternalEntity entity)
    {
        // Passing this as the sink subscribes; DisposeItemSubscription passes null to detach.
        entity.AttachChangeSink(this, string.Empty);
    }

    private void DisposeItemSubscription(IInternalEntity entity)
    {
        entity.AttachChangeSink(null, string.Empty);
    }
}
