using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using Pro.Loro;
using Pro.Common.Collections;
using Pro.Common.Collections.Concurrency.Locking;

using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Common.Utility;
using Pro.Common.ErrorReporting;
using Index = Pro.Loro.Index;

namespace Pro.Entity.Collections;

internal sealed partial class MapCollection<T> : IDisposable
{
    public MapCollection(LoroMap containingMap, string key, IInternalValueFactory<T> valueFactory, IEntityScheduler scheduler, IErrorReporter errorReporter, IParent? parent = default)
    {
        _anyChangeSubject = new ChangeSubject<Unit>(Unit.Default, false);

        // Our key may denote a different key type on this peer, so we remember it relative
        // to the map it was given in.
        this._key = containingMap.ResolveCompatibleKey(key);

        _list = GetList(containingMap, _key);
        _valueFactory = valueFactory;
        _scheduler = scheduler;
        _errorReporter = errorReporter;
        _parent = parent;
        _values = [.. DeserializeInitial(_list)];
        _valueSubject = new(_values, replays: true);

        WhenAnyValueChanges = Observable.Merge(_valueSubject.ToUnit(), _anyChangeSubject);

        // Wire up change notification for items already present.
        foreach(var entity in _values.OfType<IInternalEntity>())
        {
            // Values read from Loro at construction are subscribed here. Values created later are
            // subscribed where they are inserted.
            SubscribeToItemChanges(entity);
        }
    }

    public IObservable<Unit> WhenChangeHappens => this.WhenAnyValueChanges;
    public IObservable<IReadOnlyList<T>> WhenCollectionChanges => _valueSubject;
    public IEntityScheduler Scheduler => _scheduler;
    /// <summary>
    /// The element values currently in effect: the staged data model reset's values while
    /// one is pending, otherwise the committed children.
    /// </summary>
    public IReadOnlyList<T> Items => _stagedReset ?? _values;
    /// <summary>
    /// The values <see cref="Items"/> currently operates on - the staged data model
    /// reset's values while one is pending, otherwise the committed values. Mutations
    /// resolve their caller-given keys and indices against this view, never against the
    /// committed <see cref="_values"/>, so a mutation made while a data model reset is
    /// staged agrees with a preceding <see cref="StageDataModelReset"/> or a snapshot of
    /// <see cref="Items"/>.
    /// </summary>
    private IReadOnlyList<T> Current => _stagedReset ?? _values;

    public void UpdateMap(LoroMap map)
    {
        // During import resolution, we reconcile from Loro after the entire import block has been applied.
        // Loro guarantees convergence only for the list after all operations, not between two intermediate operations.

        ReplaceList(map);

        // Validate list length matches values count to prevent drift
        if (_list.Len() != _values.Count)
        {
            // Fall back to reconciliation by ContainerId
            ReconcileWithLoroList();
        }

        var changed = false;
        var reconciled = false;
        for (var i = 0; i < _values.Count; i++)
        {
            var itemMap = _list.GetChildMap((uint)i);
            var itemMapId = itemMap?.Id();
            bool found = false;
            // Find existing entity with same ContainerId
            for (var j = 0; j < _values.Count; j++)
            {
                // Matches by container id rather than by position, so a value moved by a peer
                // keeps its entity.
                if (_values[j] is IInternalEntity entity && entity.LoroMap.Id() == itemMapId)
                {
                    if (j != i)
                    {
                        _values.Move(j, i);
                        changed = true;
                    }
                    entity.UpdateMap(itemMap!);
                    found = true;
                    break;
                }
            }
            // Entities that moved further down are kept by reconciling by container id once, then
            // this index is examined again.
            if (!found && !reconciled)
            {
                itemMap?.Dispose();
                reconciled = true;
                ReconcileWithLoroList();
                i--;
                continue;
            }
            // No entity has this container, so the value at i is replaced and the old entity is
            // unsubscribed and disposed. A null child map yields a default instance.
            if (!found)
            {
                var newValue = Deserialize(itemMap);
                if (_values.Replace(i, newValue) is IInternalEntity oldEntity)
                {
                    DisposeOfItemSubscription(oldEntity);
                    oldEntity.Dispose();
                }
                if (newValue is IInternalEntity e)
                {
                    SubscribeToItemChanges(e);
                }
                changed = true;
            }
        }

        if (changed)
        {
            PublishValues();
        }
    }

    /// <summary>
    /// Internal map update: propagates LoroMap references without replacing items.
    /// </summary>
    public void UpdateMapOnInternalMapUpdate(LoroMap map)
    {
        // Rebind the wrapped list from the (possibly replaced) map first, then update
        // each child by position.
        ReplaceList(map);
        // After reconciliation the counts agree, so each child can be rebound by its position.
        if (_list.Len() != _values.Count)
        {
            ReconcileWithLoroList();
        }
        for (var i = 0; i < _values.Count; i++)
        {
            if (_values[i] is IInternalEntity entity)
            {
                var itemMap = _list.GetChildMap((uint)i);
                if (itemMap != null)
                {
                    entity.UpdateMapOnInternalMapUpdate(itemMap);
                }
            }
        }
    }

    public void WriteInto(LoroMap map)
    {
        // Loro syncs container identity by key. Our key may denote a different
        // key type on this peer, so we address the list by the key already present.
        _key = map.ResolveCompatibleKey(_key);
        // See MapValue.WriteInto for the occupancy policy and its rationale.
        switch (map.ClassifyChild(_key, new ContainerType.MovableList()))
        {
            // A refused slot in an attached map empties the collection and publishes once, only
            // when there was something to remove.
            case ChildOccupant.Refused when map.IsAttached():
                _errorReporter.ReportRefusedChild(_key);
                if (_values.Count > 0)
                {
                    foreach(var entity in _values.RemoveAll(_ => true).OfType<IInternalEntity>())
                    {
                        DisposeOfItemSubscription(entity);
                        entity.Dispose();
                    }
                    PublishValues();
                }
                break;
            case ChildOccupant.Bindable:
                // Bind our inner list to the container that is already here rather than
                // replacing it: `WriteElementsInto` brings this collection's values into
                // that container, so the history Loro already holds for it is kept.
                // Replacing it would throw that history away and tombstone the container
                // other peers' events target.
                using (var bound = map.GetChildMovableList(_key))
                {
                    if (bound != null)
                    {
                        WriteElementsInto(bound);
                    }
                }
                break;
            default:
                // An empty collection under a detached map attaches nothing, so no empty container
                // is written.
                if (_values.Count > 0 || map.IsAttached())
                {
                    using (map.AttachStagedChildMovableList(_key, _list)) { }
                }
                break;
        }
        // Rebinds _list and every child to the containers now in the map, whichever case ran
        // above.
        UpdateMapOnInternalMapUpdate(map);
    }

    /// <summary>
    /// Brings the committed values into the container Loro already persisted under
    /// <see cref="_key"/>, element by element, so the container keeps its history.
    /// </summary>
    /// <remarks>
    /// Pairing held element <c>i</c> with value <c>i</c> by position would overwrite
    /// whatever the stored element was whenever the stored list and the local values
    /// disagree in order, turning it into a fresh container and discarding the old one
    /// together with every event it emitted.
    /// </remarks>
    private void WriteElementsInto(LoroMovableList held)
    {
        // When the stored container's deep value is not a list, nothing is written and the
        // container is left as it is.
        if (held.GetDeepValue() is not LoroValue.List { Value: var existingList })
        {
            return;
        }
        var existing = existingList.ToArray();
        // Non-entity values have no container, so from here on every index is an index into the
        // entities, not into _values.
        var entities = _values.OfType<IInternalEntity>().ToArray();
        var values = entities.Select(entity => entity.LoroMap.GetDeepValue()).ToArray();
        var (heldIndexOf, write) = PairElements(existing, values);

        // Discard what the collection no longer holds first, highest index first so the
        // rest keep the indices they have. What survives is then exactly the value set, in
        // a permutation of its current order.
        var claimed = new HashSet<int>(heldIndexOf.Where(index => index >= 0));
        // Deletes run from the highest index down, so each Delete leaves the indices of the
        // elements still to be checked unchanged. Afterwards the list holds only claimed elements,
        // still in their stored order.
        for (var index = existing.Length - 1; index >= 0; index--)
        {
            if (!claimed.Contains(index))
            {
                held.Delete((uint)index, 1);
            }
        }

        // Bring that order into the value order one element at a time, keeping a model of
        // it -- -1 for an element we are about to create -- because Delete and Mov do not
        // report the ids they assign. Idempotent: once the containers are in value order,
        // each pairing is the current index and the walk below writes nothing.
        var ordered = Enumerable.Range(0, existing.Length).Where(claimed.Contains).ToList();
        for (var value = 0; value < values.Length; value++)
        {
            if (heldIndexOf[value] < 0)
            {
                using (held.InsertMapContainer((uint)value, entities[value].LoroMap))
                {
                    // The -1 keeps the model the same length as the real list, so later IndexOf
                    // results stay valid positions for Mov.
                    ordered.Insert(value, -1);
                }
                continue;
            }
            // Searches the model rather than using heldIndexOf directly, because earlier deletes,
            // moves and inserts have shifted the original stored indices.
            var current = ordered.IndexOf(heldIndexOf[value]);
            if (current != value)
            {
                held.Mov((uint)current, (uint)value);
                ordered.RemoveAt(current);
                ordered.Insert(value, heldIndexOf[value]);
            }
        }

        // Every element now has its collection's container; merge each value that differs
        // from its container into it.
        for (var value = 0; value < entities.Length; value++)
        {
            var map = held.GetChildMap((uint)value);
            // When the container at this position is not a map, the value's own map replaces it.
            // This is the only case in this loop that gives up an element's history.
            if (map is null)
            {
                // The element's container is not reported as a map: replace it with the
                // value's own map.
                held.Delete((uint)value, 1);
                using (held.InsertMapContainer((uint)value, entities[value].LoroMap)) { }
            }
            else if (write[value])
            {
                entities[value].WriteInto(map);
            }
            else
            {
                // The element already matches its value, so only the handle returned by
                // GetChildMap is released.
                map.Dispose();
            }
        }
    }

    /// <summary>
    /// Assigns each committed value the element of the stored list it merges into, or
    /// <c>-1</c> when the persisted history holds no match, and returns which of them
    /// <see cref="WriteElementsInto"/> should hand to its element's container.
    /// </summary>
    private static (int[] HeldIndexOf, bool[] Write) PairElements(LoroValue[] held, LoroValue[] values)
    {
        var heldIndexOf = Enumerable.Repeat(-1, values.Length).ToArray();
        var write = new bool[values.Length];
        var heldIdentities = DistinctIdentities(held);
        var identities = DistinctIdentities(values);

        // Identity keyed (see `IdentityOf`): a per-element serialization need not be
        // textually equal to the one persisted before, so a value match alone is not enough.
        if (heldIdentities != null && identities != null)
        {
            // Stored identities are distinct here, so ToDictionary cannot meet a duplicate key. A
            // value whose identity is not stored keeps -1 and is created fresh.
            var byIdentity = heldIdentities
                .Select((identity, index) => (identity, index))
                .ToDictionary(pair => pair.identity, pair => pair.index, StringComparer.OrdinalIgnoreCase);
            for (var value = 0; value < values.Length; value++)
            {
                if (byIdentity.TryGetValue(identities[value], out var index))
                {
                    heldIndexOf[value] = index;
                    // A paired element is written only when its stored value differs from the
                    // value, so an unchanged element costs no operation.
                    write[value] = !held[index].SameAs(values[value]);
                }
            }
            return (heldIndexOf, write);
        }

        // Fallback for elements without a recognisable identity: share the leading and
        // trailing runs that agree by value -- replaying those, which is what a plain push
        // or pop does, is what keeps their containers -- and pair the remainder by position.
        AlignByValue(held, values, heldIndexOf);
        // AlignByValue pairs only values that sit in the same relative order. This step then pairs
        // any remaining equal values regardless of order, such as an element that moved.
        PairEqualElements(held, values, heldIndexOf);
        // Positional pairing applies only when the lengths are equal. Otherwise the values still
        // unpaired are created fresh rather than overwriting a stored element.
        if (held.Length == values.Length)
        {
            PairPositions(heldIndexOf, write);
        }
        return (heldIndexOf, write);
    }

    /// <summary>
    /// Every element's identity, or <c>null</c> when one of them has none or two share one.
    /// </summary>
    private static string?[]? DistinctIdentities(LoroValue[] elements)
    {
        var identities = new string?[elements.Length];
        for (var index = 0; index < elements.Length; index++)
        {
            var identity = IdentityOf(elements[index]);
            if (identity is null)
            {
                return null;
            }
            identities[index] = identity;
        }
        // The distinct check ignores case, matching the dictionary in PairElements. Two identities
        // that differ only in case make the whole list fall back to value pairing.
        return identities.Distinct(StringComparer.OrdinalIgnoreCase).Count() == identities.Length
            ? identities
            : null;
    }

    /// <summary>
    /// The first non-empty textual identity field of the element's top-level map, or
    /// <c>null</c> when it has none. Guid identities are normalised; an empty Guid is no
    /// identity.
    /// </summary>
    private static string? IdentityOf(LoroValue element)
    {
        if (element is not LoroValue.Map { Value: var map })
        {
            return null;
        }
        var entries = map.WithCompatibleKeys();
        foreach (var key in IdentityKeys)
        {
            if (!entries.TryGetValue(key, out var value))
            {
                continue;
            }
            var identity = value switch
            {
                LoroValue.String { Value: var text } => text,
                LoroValue.Map { Value: var reference } when reference.WithCompatibleKeys().TryGetValue("string", out var inner) && inner is LoroValue.String { Value: var text } => text,
                _ => null
            };
            if (identity is null)
            {
                continue;
            }
            // A Guid is rewritten in "D" form, so braced, unbraced or differently cased spellings
            // of the same Guid give the same identity.
            if (!Guid.TryParse(identity, out var id))
            {
                // An empty text returns no identity at once. Later keys in IdentityKeys are not
                // tried after a key that holds empty text or the empty Guid.
                return identity.Length != 0 ? identity : null;
            }
            return id == Guid.Empty ? null : id.ToString("D");
        }
        return null;
    }

    /// <summary>
    /// The top-level fields that carry an element's identity, in order of precedence.
    /// </summary>
    private static readonly string[] IdentityKeys = ["uuid", "pro_screen_uuid", "token_id"];

    /// <summary>
    /// Leaves the sequence's committed elements as the collection's leading equal slice, as
    /// they already were if the two sequences agree at the start.
    /// </summary>
    private static void AlignByValue(LoroValue[] held, LoroValue[] values, int[] heldIndexOf)
    {
        var prefix = 0;
        while (prefix < held.Length && prefix < values.Length && held[prefix].SameAs(values[prefix]))
        {
            heldIndexOf[prefix] = prefix;
            prefix++;
        }
        var heldEnd = held.Length;
        var valuesEnd = values.Length;
        // The trailing run is matched only down to the prefix, so an element is never counted by
        // both the prefix and the suffix.
        while (heldEnd > prefix && valuesEnd > prefix && held[heldEnd - 1].SameAs(values[valuesEnd - 1]))
        {
            heldEnd--;
            valuesEnd--;
            heldIndexOf[valuesEnd] = heldEnd;
        }

        // What is left in between may be a reorder or an edit with insertions and removals
        // around it. A longest common subsequence of the two remainders keeps every equal
        // run in place and leaves the difference to the positional pairing below.
        var heldLength = heldEnd - prefix;
        var valuesLength = valuesEnd - prefix;
        // lengths[i, j] is the longest common subsequence of held[prefix + i ..] and values[prefix
        // + j ..]. The extra row and column hold zeros for the empty tails.
        var lengths = new int[heldLength + 1, valuesLength + 1];
        for (var i = heldLength - 1; i >= 0; i--)
        {
            for (var j = valuesLength - 1; j >= 0; j--)
            {
                lengths[i, j] = held[prefix + i].SameAs(values[prefix + j])
                    ? lengths[i + 1, j + 1] + 1
                    : Math.Max(lengths[i + 1, j], lengths[i, j + 1]);
            }
        }
        var heldCursor = 0;
        var valuesCursor = 0;
        while (heldCursor < heldLength && valuesCursor < valuesLength)
        {
            if (held[prefix + heldCursor].SameAs(values[prefix + valuesCursor]))
            {
                heldIndexOf[prefix + valuesCursor] = prefix + heldCursor;
                heldCursor++;
                valuesCursor++;
            }
            else if (lengths[heldCursor + 1, valuesCursor] >= lengths[heldCursor, valuesCursor + 1])
            {
                heldCursor++;
            }
            else
            {
                valuesCursor++;
            }
        }
    }

    /// <summary>
    /// Pairs committed values left unmatched by <see cref="AlignByValue"/> with a stored
    /// element of the same value, lowest index first.
    /// </summary>
    private static void PairEqualElements(LoroValue[] held, LoroValue[] values, int[] heldIndexOf)
    {
        // Stored elements already claimed by the alignment are excluded, so no stored element is
        // given to two values.
        var claimed = new bool[held.Length];
        foreach (var index in heldIndexOf.Where(index => index >= 0))
        {
            claimed[index] = true;
        }
        for (var value = 0; value < values.Length; value++)
        {
            if (heldIndexOf[value] < 0)
            {
                for (var index = 0; index < held.Length; index++)
                {
                    if (!claimed[index] && held[index].SameAs(values[value]))
                    {
                        heldIndexOf[value] = index;
                        claimed[index] = true;
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// The element at the same position it held before -- and the value that replaced it
    /// there only has to be handed back to its container.
    /// </summary>
    private static void PairPositions(int[] heldIndexOf, bool[] write)
    {
        var claimed = new HashSet<int>(heldIndexOf.Where(index => index >= 0));
        for (var value = 0; value < heldIndexOf.Length; value++)
        {
            // A position already claimed by another value is left alone, and this value stays -1
            // and is created fresh. write is set because the stored element there held a different
            // value.
            if (heldIndexOf[value] < 0 && claimed.Add(value))
            {
                heldIndexOf[value] = value;
                write[value] = true;
            }
        }
    }

    public void Add(T item) => RunMutation(() =>
    {
        FlushStagedReset();
        if (InternalInsert((int)_list.Len(), item))
        {
            CommitAndNotifyChanges();
        }
    }, item as IDisposable);

    public void AddRange(IEnumerable<T> items) => RunMutation(() =>
    {
        FlushStagedReset();
        var inserted = false;
        foreach (var item in items)
        {
            inserted |= InternalInsert((int)_list.Len(), item);
        }
        if (inserted)
        {
            CommitAndNotifyChanges();
        }
    }, items);

    public void Insert(int index, T item) => RunMutation(() =>
    {
        FlushStagedReset();
        if (InternalInsert(index, item))
        {
            CommitAndNotifyChanges();
        }
    }, item as IDisposable);

    /// <inheritdoc cref="ICollection{T}.Insert"/>
    public void Insert<TKey>(TKey key, IReadOnlyList<TKey> precedingKeys, Func<T, TKey> keyOf, Func<T> create) => RunMutation(() =>
    {
        // A change already present is left where it stands rather than moved, whatever its
        // position in the new set (see KeyedPlacement).
        var existing = KeyedPlacement.IndexOfKey(Current, key, keyOf);
        // A key that is already present returns before the flush, so a staged reset stays staged.
        if (existing >= 0)
        {
            return;
        }
        // The insert position is worked out against Current before the flush. After the flush the
        // staged values become _values in the same order, so the index still holds.
        var index = KeyedPlacement.IndexAfter(Current, existing, precedingKeys, keyOf);
        FlushStagedReset();
        if (InternalInsert(index, create()))
        {
            CommitAndNotifyChanges();
        }
    });

    public void Replace(int index, T item) => RunMutation(() =>
    {
        FlushStagedReset();
        // The same instance at the same index returns before anything is disposed. Replacing it
        // would dispose the entity being set.
        if (ReferenceEquals(_values[index], item))
        {
            return;
        }
        // A non-entity item is ignored, and no commit is made.
        if (item is IInternalEntity entity)
        {
            // SetMapContainer replaces the container already stored at the index, so the
            // previous child map is never handed to an insert.
            if (_values.Replace(index, item) is IInternalEntity previousEntity)
            {
                DisposeOfItemSubscription(previousEntity);
                previousEntity.Dispose();
            }
            SubscribeToItemChanges(entity);
            entity.Connect(this);
            entity.UpdateMapOnInternalMapUpdate(_list.SetMapContainer((uint)index, entity.LoroMap));
            CommitAndNotifyChanges();
        }
    }, item as IDisposable);

    /// <summary>
    /// Inserts <paramref name="item"/> (whose Loro map becomes the child container) at
    /// <paramref name="index"/> in the live collections. Returns false for non-entity
    /// values, which have no Loro representation.
    /// </summary>
    private bool InternalInsert(int index, T item)
    {
        if (item is not IInternalEntity entity)
        {
            return false;
        }
        // The collection views must change in the same flush as the Loro map: a
        // reader of the typed view between the two would index one shifted while the
        // other does not.
        _values.Insert(index, item);
        entity.Connect(this);
        entity.UpdateMapOnInternalMapUpdate(_list.InsertMapContainer((uint)index, entity.LoroMap));
        SubscribeToItemChanges(entity);
        return true;
    }

    /// <summary>
    /// Stages a data model reset to <paramref name="items"/> without writing anything to Loro: the
    /// reset is only applied to Loro when this collection is next written to -- when its parent
    /// commits its own changes -- at which point it is flushed in place
    /// (see <see cref="FlushStagedReset"/>). This lets a reset and following messages be made in one
    /// batch without the collection announcing its own commit while the wrapping property is still
    /// being set.
    /// </summary>
    public void StageDataModelReset(IEnumerable<T> items) => RunMutation(() =>
    {
        // The snapshot is taken by the scheduled operation itself, and every value must be
        // an entity before anything is staged.
        var captured = items.ToList();
        // Every item is checked before DiscardStagedReset runs, so an invalid list throws while
        // any earlier staged reset is still intact.
        foreach (var item in captured)
        {
            if (item is not IInternalEntity)
            {
                throw new InvalidOperationException($"{nameof(items)} contains {item?.GetType().FullName ?? "null"}, which does not implement {nameof(IInternalEntity)}");
            }
        }
        DiscardStagedReset();
        _stagedReset = captured;
        // Staged entities are connected and subscribed now, so edits to them are observed before
        // anything reaches Loro.
        foreach (var item in captured.OfType<IInternalEntity>())
        {
            item.Connect(this);
            SubscribeToItemChanges(item);
        }
        // This publishes the staged values without committing. Items now reports them, while
        // _values and Loro are unchanged.
        _valueSubject.Publish(Current, this);
    }, items);

    /// <summary>
    /// Writes a staged data model reset (see <see cref="StageDataModelReset"/>) into Loro and
    /// replaces the committed <see cref="Items"/> with its values. Called from
    /// <see cref="Commit"/>, and before the collection is mutated, so the two are never
    /// reordered.
    /// </summary>
    private void FlushStagedReset()
    {
        if (_stagedReset is not { } staged)
        {
            return;
        }
        _stagedReset = null;
        // The staged entities are unsubscribed here because InternalInsert subscribes and connects
        // them again. The flush itself publishes nothing, so callers publish afterwards.
        foreach (var existing in staged.OfType<IInternalEntity>())
        {
            DisposeOfItemSubscription(existing);
        }
        InternalClear();
        foreach (var item in staged)
        {
            InternalInsert((int)_list.Len(), item);
        }
    }

    /// <summary>
    /// Drops a staged data model reset (see <see cref="StageDataModelReset"/>) without writing it
    /// anywhere: the staged entities were materialised standalone for observation and are torn down.
    /// </summary>
    private void DiscardStagedReset()
    {
        if (_stagedReset is not { } staged)
        {
            return;
        }
        _stagedReset = null;
        // The committed values are published before the staged entities are disposed, so observers
        // leave the staged list first.
        PublishValues();
        foreach (var entity in staged.OfType<IInternalEntity>())
        {
            DisposeOfItemSubscription(entity);
            entity.Dispose();
        }
    }

    private void CommitAndNotifyChanges()
    {
        PublishValues();
        Commit();
    }

    private void RunMutation(Action change, IDisposable? incomingEntity = null) =>
        RunMutation(change, incomingEntity is null ? Array.Empty<object>() : new object[] { incomingEntity });

    private void RunMutation(Action change, IEnumerable incomingEntities) =>
        _parent!.RunChange(_scheduler, () =>
        {
            // A refused collection takes ownership of incoming entities and disposes them, so
            // callers must not use an entity they passed in after the call.
            if (_refused)
            {
                _errorReporter.ReportRefusedChild(_key);
                foreach (var entity in incomingEntities)
                {
                    (entity as IDisposable)?.Dispose();
                }
                return;
            }
            change();
        }, incomingEntities);

    public void RunChangeCore(Action change, IDisposable? incomingEntity) => _parent!.RunChange(_scheduler, change, incomingEntity);
    public void RunChangeCore(Action change, IEnumerable incomingEntities) => _parent!.RunChange(_scheduler, change, incomingEntities);

    public void PerformChanges(Action changes)
    {
        _parent!.PerformChanges(_scheduler, changes);
    }

    public void PerformChangesCore(Action changes)
    {
        PerformChanges(changes);
    }

    /// <summary>
    /// Ask our parent to commit its changes to Loro, including any data model reset that is staged here.
    /// </summary>
    public void Commit()
    {
        // The detached list is attached before the staged reset is flushed, so the flush writes
        // into the attached list rather than the detached one.
        _preCommit?.Invoke();
        _preCommit = null;
        FlushStagedReset();
        _parent?.Commit();
    }

    public void Connect(IParent parent)
    {
        // See MapValue.Connect: the detached list is attached before the parent changes.
        _preCommit?.Invoke();
        _preCommit = null;
        _parent = parent;
    }

    public void RemoveAt(int index) => RunMutation(() =>
    {
        FlushStagedReset();
        InternalRemoveAt(index);
        CommitAndNotifyChanges();
    });

    /// <inheritdoc cref="List{T}.RemoveAll(System.Predicate{T})"/>
    public void Remove<TKey>(TKey key, Func<T, TKey> keyOf) => RunMutation(() =>
    {
        // Every change this peer has already made under the key, removed highest index
        // first (see KeyedPlacement.IndicesOfKey).
        var indices = KeyedPlacement.IndicesOfKey(Current, key, keyOf);
        if (indices.Count > 0)
        {
            FlushStagedReset();
            // Indices are removed from the highest down, so the earlier indices in the list stay
            // valid.
            for (var i = indices.Count - 1; i >= 0; i--)
            {
                InternalRemoveAt(indices[i]);
            }
            CommitAndNotifyChanges();
        }
    });

    private void InternalRemoveAt(int index)
    {
        if (_values.RemoveAtWithValue(index) is IInternalEntity entity)
        {
            DisposeOfItemSubscription(entity);
            entity.Dispose();
        }
        _list.Delete((uint)index, 1);
    }

    public void Move(int fromIndex, int toIndex) => RunMutation(() =>
    {
        FlushStagedReset();
        if (fromIndex != toIndex)
        {
            InternalMove(fromIndex, toIndex);
            CommitAndNotifyChanges();
        }
    });

    /// <inheritdoc cref="ICollection{T}.Move"/>
    public void Move<TKey>(TKey key, IReadOnlyList<TKey> precedingKeys, Func<T, TKey> keyOf) => RunMutation(() =>
    {
        // Every change this peer has already made under the key, as sequential moves
        // (see KeyedPlacement.MovesOfKey).
        var moves = KeyedPlacement.MovesOfKey(Current, key, precedingKeys, keyOf);
        if (moves.Count > 0)
        {
            FlushStagedReset();
            foreach (var (fromIndex, toIndex) in moves)
            {
                InternalMove(fromIndex, toIndex);
            }
            CommitAndNotifyChanges();
        }
    });

    private void InternalMove(int fromIndex, int toIndex)
    {
        _values.Move(fromIndex, toIndex);
        _list.Mov((uint)fromIndex, (uint)toIndex);
    }

    public void MoveMany(int fromIndex, int numberOfItemsToMove, int toIndex) => RunMutation(() =>
    {
        FlushStagedReset();
        // Moving one item at a time is insufficient, as it triggers the indexes check in CollectionView.UpdateItemsLayout.
        // If the indexes check encounters an index which is out of bounds, then the entire UpdateItemsLayout call fails.
        // Intermediate stages while the list is being modified by moving items one-by-one can be out of bounds.
        if (fromIndex > toIndex)
        {
            for (var indexInRange = 0; indexInRange < numberOfItemsToMove; indexInRange++)
            {
                _values.Move(fromIndex + indexInRange, toIndex + indexInRange);
                _list.Mov((uint)(fromIndex + indexInRange), (uint)(toIndex + indexInRange));
            }
            CommitAndNotifyChanges();
        }
        else if (fromIndex < toIndex)
        {
            for (var indexInRange = numberOfItemsToMove - 1; indexInRange >= 0; indexInRange--)
            {
                _values.Move(fromIndex + indexInRange, toIndex + indexInRange);
                _list.Mov((uint)(fromIndex + indexInRange), (uint)(toIndex + indexInRange));
            }
            CommitAndNotifyChanges();
        }
    });

    public void Clear() => RunMutation(() =>
    {
        FlushStagedReset();
        // Clearing a set that is already empty writes nothing: bindings re-apply their
        // whole collection on every change they forwarded, so the commit a no-op clear
        // would announce would be forwarded again.
        if (Current.Count == 0)
        {
            return;
        }
        InternalClear();
        CommitAndNotifyChanges();
    });

    /// <summary>
    /// Clears and repopulates the collection in place, as one mutation.
    /// </summary>
    public void Reset(IEnumerable<T> items) => RunMutation(() =>
    {
        FlushStagedReset();
        // Only commit when something was removed or inserted: a set that is emptied, or
        // one that starts empty and receives values, commits (see `Clear`).
        var changed = _values.Count > 0;
        InternalClear();
        foreach (var item in items)
        {
            changed |= InternalInsert((int)_list.Len(), item);
        }
        if (changed)
        {
            CommitAndNotifyChanges();
        }
    }, items);

    /// <summary>
    /// Clears the committed Loro list and collection views without committing, so
    /// that callers can batch it into a larger change scope.
    /// </summary>
    private void InternalClear()
    {
        foreach (var existing in _values.RemoveAll(_ => true).OfType<IInternalEntity>())
        {
            DisposeOfItemSubscription(existing);
            existing.Dispose();
        }
        _list.Clear();
    }

    /// <summary>
    /// We're being told a child change has happened that we might be interested in.
    /// Check to see if it's relevant - either one of our child values has changed,
    /// or our list of child values has changed. If so, update our local view of it.
    /// </summary>
    /// <param name="updatedPaths">Where in our subtree the change is detected</param>
    /// <param name="diff">The details of the change</param>
    public void OnDiff(ReadOnlySpan<PathItem> updatedPaths, Diff diff)
    {
        if (updatedPaths.Length == 0)
        {
            // Our own map entry may have been replaced by a peer. Bind to what now occupies
            // the key when Loro is storing something other than the list we hold.
            if (diff is Diff.Map changedEntry
                && _containingMap.TryResolveUpdatedKey(_key, changedEntry.Diff.Updated, out _key)
                && _containingMap.HoldsOtherContainer(_key, _list.Id()))
            {
                DiscardStagedReset();
                UpdateMap(_containingMap);
            }
            return;
        }

        // Is this change addressed to us? It's if it's a match to our key
        if (updatedPaths[0].Index is Index.Key(var updatedKey)
            && _containingMap.TryResolveMatchingKey(_key, updatedKey, out _key))
        {
            // A staged reset described the whole previous state; the first import applied
            // after it is the remote state it stood in for, so it cannot be kept on top.
            DiscardStagedReset();
            // Is it for us?
            var subPaths = updatedPaths.Slice(1);
            if (subPaths.Length == 0)
            {
                // Yes, and it is changing our collection itself.
                if (diff is Diff.List listChange)
                {
                    ApplyDelta(listChange.Diff);
                }
                else
                {
                    throw new InvalidOperationException($"Unexpected diff type {diff.GetType().Name} for a {nameof(LoroMovableList)} container.");
                }
            }
            else if (subPaths[0].Index is Index.Seq subSeqPath)
            {
                // Yes, and it is for an item in the collection.
                subPaths = subPaths.Slice(1);
                // A per-element diff is forwarded only when _values and the list agree in length.
                // Otherwise the positions cannot be trusted and the whole list is reconciled.
                if (_values.Count == _list.Len())
                {
                    // An index at or past the end, or a non-entity value, receives nothing.
                    if (subSeqPath.Index < _values.Count && _values[(int)subSeqPath.Index] is IInternalEntity internalEntity)
                    {
                        internalEntity.OnDiff(subPaths, diff);
                    }
                }
                else
                {
                    ReconcileWithLoroList();
                }
            }
        }
    }

    /// <inheritdoc cref="SynchronizeFrom{TSource}(IEnumerable{TSource}, Func{TSource, T, bool}, Func{TSource, T}, Predicate{T})"/>
    public void SynchronizeFrom<TSource>(IEnumerable<TSource> source, Func<TSource, T, bool> equal, Func<TSource, T> create)
        => this.SynchronizeFrom(source, equal, create, shouldIgnoreDestination: default);
    
    /// <summary>
    /// Synchronises the collection with the sourceValues. 
    /// Tries to keep existing entities and merely update them, if possible.
    /// </summary>
    /// <param name="source">The source message. </param>
    /// <param name="equal">A predicate to validate if the current item is what corresponds to the current source. </param>
    /// <param name="create">A factory method to create new items if no existing item corresponds to the current source. </param>
    /// <param name="shouldIgnoreDestination">A predicate to determine if an existing destination item should be ignored. </param>
    public void SynchronizeFrom<TSource>(IEnumerable<TSource> source, Func<TSource, T, bool> equal, Func<TSource, T> create, Predicate<T>? shouldIgnoreDestination)
    {
        RunMutation(() =>
        {
            FlushStagedReset();
            var changed = false;
            var originalIndex = 0;
            foreach (var sourceItem in source)
            {
                if(shouldIgnoreDestination is not null)
                while (originalIndex < _values.Count && shouldIgnoreDestination(_values[originalIndex]))
                {
                    originalIndex++;
                }
                // FindAndMove looks only from the cursor onward, so values already placed for
                // earlier source items are not matched again.
                if(!this.FindAndMove(sourceItem, originalIndex, equal, ref changed) 
                    && InternalInsert(originalIndex, create(sourceItem)))
                {
                    changed = true;
                }
                originalIndex++;
            }

            // delete any stale values still in the collection
            for (var i = _values.Count - 1; i >= originalIndex; i--)
            {
                if (shouldIgnoreDestination is null || !shouldIgnoreDestination(_values[i]))
                {
                    if (_values.RemoveAtWithValue(i) is IInternalEntity entity)
                    {
                        DisposeOfItemSubscription(entity);
                        entity.Dispose();
                    }
                    _list.Delete((uint)i, 1);
                    changed = true;
                }
            }

            // Only issue a commit if we have changed something
            if(changed)
            {
                CommitAndNotifyChanges();
            }
        });
    }

    /// <summary>
    /// Tries to find the item matching equal predicate. 
    /// Scans from the startIndex until the end of the collection has been reached.
    /// </summary>
    /// <param name="source">The source item to look for.</param>
    private bool FindAndMove<TSource>(TSource source, int startIndex, Func<TSource, T, bool> equal, ref bool changed)
    {
        for (var i = startIndex; i < _values.Count; i++)
        {
            if (equal(source, _values[i]))
            {
                if (startIndex != i)
                {
                    _values.Move(i, startIndex);
                    _list.Mov((uint)i, (uint)startIndex);
                    changed = true;
                }
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// We've been updated from a diff. Apply the delta to our local value listing.
    /// </summary>
    /// <param name="delta">The list of changes between our current value and the underlying Loro list</param>
    private void ApplyDelta(IReadOnlyList<ListDiffItem> delta)
    {
        // A peer can move an existing value within this collection: Loro reports that as a
        // delete and an insert carrying the same container. Keep the value instead of
        // throwing it away for the same data in a fresh value.
        var preserved = new Dictionary<ContainerId, T>();
        var position = 0;
        foreach (var item in delta)
        {
            var length = item switch
            {
                ListDiffItem.Retain retain => (int)retain.RetainValue,
                ListDiffItem.Delete delete => (int)delete.DeleteValue,
                _ => 0,
            };
            // A delta that walks past our replayed copy means they have diverged:
            // reconcile by ContainerId instead.
            if (position + length > _values.Count)
            {
                ReconcileWithLoroList();
                return;
            }
            if (item is ListDiffItem.Delete)
            {
                for (var i = position; i < position + length; i++)
                {
                    if (_values[i] is IInternalEntity entity)
                    {
                        // The first pass collects every deleted entity by container id before any
                        // insert is read. A move reported as an insert ahead of its delete can
                        // still find its value.
                        preserved[entity.LoroMap.Id()] = _values[i];
                    }
                }
            }
            position += length;
        }

        var newValues = new List<T>(_values.Count);
        var newEntities = new List<IInternalEntity>();
        var canApplyDelta = true;
        position = 0;
        foreach (var item in delta)
        {
            switch (item)
            {
                case ListDiffItem.Retain retain:
                    {
                        for (var i = 0; i < retain.RetainValue; i++)
                        {
                            newValues.Add(_values[position++]);
                        }
                        break;
                    }
                case ListDiffItem.Delete delete:
                    {
                        // Deleted values simply aren't retained
                        position += (int)delete.DeleteValue;
                        break;
                    }
                case ListDiffItem.Insert insert:
                    {
                        foreach (var insertValue in insert.InsertValue)
                        {
                            // A moved value carries its container id: reuse that value.
                            var insertMap = insertValue.AsLoroMap();
                            if (insertMap is not null
                                && preserved.TryGetValue(insertMap.Id(), out var preservedValue))
                            {
                                // Each preserved value is reused once. What remains in preserved
                                // afterwards is exactly the values that were really deleted.
                                preserved.Remove(insertMap.Id());
                                insertMap.Dispose();
                                newValues.Add(preservedValue);
                                continue;
                            }
                            // A move whose container was not among the deletes cannot be replayed
                            // from the delta, so the whole update falls back to reconciliation.
                            canApplyDelta &= !insert.IsMove;
                            var newValue = Deserialize(insertMap);
                            if (newValue is IInternalEntity entity)
                            {
                                newEntities.Add(entity);
                            }
                            newValues.Add(newValue);
                        }
                        break;
                    }
            }
        }
        // Values past the last delta item are kept as an implicit trailing retain.
        while (position < _values.Count)
        {
            newValues.Add(_values[position++]);
        }
        // New entities were not subscribed yet, so disposing them is enough when falling back. The
        // preserved values are still in _values and are left for the reconcile.
        if (!canApplyDelta || newValues.Count != _list.Len())
        {
            foreach (var newEntity in newEntities)
            {
                newEntity.Dispose();
            }
            ReconcileWithLoroList();
            return;
        }
        foreach (var newEntity in newEntities)
        {
            SubscribeToItemChanges(newEntity);
        }
        // Values that were deleted and not reinserted release their linked disposables
        // before the new values are published, and are disposed afterwards.
        foreach (var preservedValue in preserved.Values.OfType<IInternalEntity>())
        {
            preservedValue.ReleaseLinkedDisposables(reusable: false);
        }
        _values.Reset(newValues);
        PublishValues();
        foreach (var preservedValue in preserved.Values.OfType<IInternalEntity>())
        {
            DisposeOfItemSubscription(preservedValue);
            preservedValue.Dispose();
        }
    }

    private void ReconcileWithLoroList()
    {
        // We don't have a diff to tell us how our local content differs from our Loro content.
        // So, let's attempt to reconcile them by hand
        var loroCount = (int)_list.Len();
        var rebuilt = new List<T>(loroCount);
        var claimedIndices = new HashSet<int>();
        var changed = false;

        // Build lookup from ContainerId to index in old values
        var oldByContainer = new Dictionary<ContainerId, int>();
        // Filled from the highest index down, so when two values share a container id the lowest
        // index wins.
        for (var i = _values.Count - 1; i >= 0; i--)
        {
            if (_values[i] is IInternalEntity entity)
            {
                oldByContainer[entity.LoroMap.Id()] = i;
            }
        }

        // Rebuild in Loro order
        for (var i = 0; i < loroCount; i++)
        {
            var itemMap = _list.GetChildMap((uint)i);
            var itemMapId = itemMap?.Id();

            // claimedIndices.Add makes sure one old value is reused for at most one Loro element.
            // A second element with the same id gets a fresh value.
            int reusedIndex = itemMapId != null && oldByContainer.TryGetValue(itemMapId, out var idx) && claimedIndices.Add(idx) ? idx : -1;

            if (reusedIndex >= 0)
            {
                // Reuse existing entity
                itemMap?.Dispose();
                // Reusing a value at a different position still counts as a change, because the
                // published order differs.
                if (reusedIndex != rebuilt.Count)
                {
                    changed = true;
                }
                rebuilt.Add(_values[reusedIndex]);
            }
            else
            {
                // Create new entity
                var newValue = Deserialize(itemMap);
                if (newValue is IInternalEntity entity)
                {
                    SubscribeToItemChanges(entity);
                }
                rebuilt.Add(newValue);
                changed = true;
            }
        }

        // Identify values that need disposal (oldByContainer candidates not used)
        var toDispose = new List<IInternalEntity>();
        for (var i = 0; i < _values.Count; i++)
        {
            if (!claimedIndices.Contains(i))
            {
                if (_values[i] is IInternalEntity entity)
                {
                    toDispose.Add(entity);
                }
                // Any old value not reused makes the rebuilt list differ, even when the value is
                // not an entity.
                changed = true;
            }
        }

        // Update collection if anything changed
        if (changed)
        {
            // Values that were not reused release their linked disposables before the
            // rebuilt values are published; they are disposed afterwards.
            foreach (var entity in toDispose)
            {
                // This follows the same order as ApplyDelta: release, publish, then dispose, so
                // observers switch to the rebuilt list before the old entities go away.
                entity.ReleaseLinkedDisposables(reusable: false);
            }
            _values.Reset(rebuilt);
            PublishValues();
        }
        foreach (var entity in toDispose)
        {
            DisposeOfItemSubscription(entity);
            entity.Dispose();
        }
    }

    private void ReplaceList(LoroMap map)
    {
        // Imports can silently replace the ancestor map with a fresh imported map,
        // so bind to the list on that new map.
        var previousList = _list;
        _list = GetList(map, _key);
        // The previous list is disposed only when a different instance is returned, because the
        // same handle may come back.
        if (!ReferenceEquals(previousList, _list))
        {
            previousList.Dispose();
        }
    }

    private LoroMovableList GetList(LoroMap map, string key)
    {
        // GetList also rebinds _containingMap and _key as a side effect. Callers rely on this when
        // the containing map is replaced.
        _containingMap = map;
        // Re-resolve against the document the map now belongs to: a switch can deliver a different peer's key type.
        _key = map.ResolveCompatibleKey(key);
        key = _key;

        var existing = map.GetChildMovableList(key);
        if (existing != null)
        {
            // An existing list is bound directly. Any pending attach of an earlier detached list
            // is dropped, and the refused flag is cleared.
            _preCommit = null;
            _refused = false;
            return existing;
        }
        // See MapValue.GetMap: when the slot is held by another kind of container, the
        // fresh list backs the values until it can be attached.
        _refused = map.IsAttached()
            && map.ClassifyChild(key, new ContainerType.MovableList()) == ChildOccupant.Refused;
        var detached = new LoroMovableList();
        // The detached list holds edits until the next Commit or Connect runs this. Once attached,
        // the list and every child map are rebound to the attached containers.
        _preCommit = () =>
        {
            var bound = map.AttachStagedChildMovableList(key, detached);
            // A null result means the slot cannot take a list. Later mutations are then refused
            // and their incoming entities disposed.
            if (bound is null)
            {
                _refused = true;
                _errorReporter.ReportRefusedChild(key);
                return;
            }
            detached.Dispose();
            _list = bound;
            for (var i = 0; i < _values.Count; i++)
            {
                if (_values[i] is IInternalEntity entity)
                {
                    entity.UpdateMapOnInternalMapUpdate(_list.GetChildMap((uint)i)!);
                }
            }
        };
        return detached;
    }

    private IEnumerable<T> DeserializeInitial(ILoroMovableList values)
    {
        for (uint i = 0; i < values.Len(); i++)
        {
            yield return Deserialize(values.GetChildMap(i));
        }
    }

    /// <summary>
    /// A missing child map yields the factory's parameterless instance, which has no Loro container
    /// behind it.
    /// </summary>
    private T Deserialize(LoroMap? value) => value == default ? _valueFactory.CreateInstance() : _valueFactory.CreateInstance(value, this);
    
    private void SubscribeToItemChanges(IInternalEntity entity)
    {
        entity.AttachChangeSink(this, string.Empty);
    }

    private void DisposeOfItemSubscription(IInternalEntity entity)
    {
        entity.AttachChangeSink(null, string.Empty);
    }

    public void AttachChangeSink(IChangeSink? sink, string name) => _changeSink.Attach(sink, name);

    public void NotifyChangeSink() => _changeSink.Notify();

    public void OnChildChanged(string name)
    {
        _anyChangeSubject.Publish(Unit.Default, this);
    }

    private void PublishValues()
    {
        _valueSubject.Publish(_values, this);
    }

    /// <summary>
    /// Release the disposables our child values hold behind connections. See
    /// <see cref="MapValue.ReleaseLinkedDisposables"/>.
    /// </summary>
    public void ReleaseLinkedDisposables(bool reusable)
    {
        // This iterates a snapshot, so a value that changes the collection while releasing does
        // not break the enumeration.
        foreach (var value in _values.OfType<IInternalEntity>().ToList())
        {
            value.ReleaseLinkedDisposables(reusable);
        }
    }

    public void Dispose()
    {
        var stagedReset = _stagedReset;
        _stagedReset = null;
        // Staged entities are not in _values, so they are disposed separately before the committed
        // ones.
        foreach (var value in (stagedReset ?? Array.Empty<T>()).OfType<IInternalEntity>())
        {
            DisposeOfItemSubscription(value);
            value.Dispose();
        }
        foreach (var value in _values.OfType<IInternalEntity>().ToList())
        {
            DisposeOfItemSubscription(value);
            value.Dispose();
        }
        // The parent is swapped for DisconnectedParent before the subjects complete, so later
        // calls reach no real parent.
        _parent = DisconnectedParent.Instance;
        _valueSubject.Complete();
        _anyChangeSubject.Complete();
        _list.Dispose();
    }
}
