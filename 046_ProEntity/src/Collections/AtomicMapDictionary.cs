using Pro.Common.ErrorReporting;
using Pro.Entity.CrdtKeySerializers;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Loro;
using System.Reactive.Linq;

namespace Pro.Entity.Collections;

/// <summary>
/// A dictionary of atomic values, stored as an embedded <see cref="LoroMap">map</see> in the
/// document. <typeparamref name="TValue"/> is an atomic type, owned by the document and
/// regenerated into an equal instance whenever its backing map changes.
/// </summary>
/// <typeparam name="TKey">The dictionary key; must be a type with an
/// <see cref="ICrdtKeySerializer{TKeyType}">key serializer</see>.</typeparam>
/// <typeparam name="TValue">The value type; must be a type with a generated regular factory.</typeparam>
internal sealed class AtomicMapDictionary<TKey, TValue> : MapDictionaryBase<TKey, TValue>
{
    private readonly IAtomicValueFactory<TValue> _valueFactory;
    private readonly Func<TValue, LoroValue> _serialize;

    /// <param name="containingMap">The local map holding the container for this dictionary.</param>
    /// <param name="containerKey">The key at which this dictionary's <see cref="LoroMap"/> container lives.</param>
    /// <param name="valueFactory">The <see cref="IAtomicValueFactory{T}"/> used to create instances from each serialized backing <see cref="LoroMap"/>.</param>
    /// <param name="serialize">Maps an item to the value stored at its key, typically its generated <c>ToLoro</c>.</param>
    /// <param name="keySerializer">The <see cref="ICrdtKeySerializer{TKeyType}"/> used to convert keys to and from their CRDT form and to locate this dictionary's own entries.</param>
    /// <param name="scheduler">The <see cref="IEntityScheduler"/> used to schedule asynchronous change notifications and subscription callbacks.</param>
    /// <param name="errorReporter">The <see cref="IErrorReporter"/> receiving errors raised while materializing items.</param>
    /// <param name="parent">The <see cref="IParent"/> used to resolve error locations up the tree; pass <c>null</c> at a document root.</param>
    public AtomicMapDictionary(
        LoroMap containingMap,
        string containerKey,
        IAtomicValueFactory<TValue> valueFactory,
        Func<TValue, LoroValue> serialize,
        ICrdtKeySerializer<TKey> keySerializer,
        IEntityScheduler scheduler,
        IErrorReporter errorReporter,
        IParent? parent = null)
        : base(containingMap, containerKey, keySerializer, scheduler, errorReporter, parent)
    {
        _valueFactory = valueFactory;
        _serialize = serialize;
        // Called only after both fields are assigned, because the overrides below read them.
        CompleteInitialization();
    }

    /// <inheritdoc/>
    protected override void InsertEntry(TKey key, string crdtKey, TValue item, TValue? replaced)
    {
        // The item is stored whole as one value, so a later write to the same key replaces all of
        // its fields rather than merging them.
        InnerMap.Insert(crdtKey, _serialize(item).AsValueLike());
    }

    /// <inheritdoc/>
    protected override void ApplyDiff(ReadOnlySpan<PathItem> remainingPaths, Diff diff)
    {
        // The path and diff contents are ignored; any change rebuilds the whole dictionary from
        // the inner map.
        NotifyIfChanged(Deserialize(InnerMap));
    }

    /// <inheritdoc/>
    protected override void ApplyUpdated(IReadOnlyDictionary<TKey, string> updated)
    {
        // Works on a copy so Current is never mutated in place.
        var dict = CopyDict(Current);
        foreach (var entry in updated)
        {
            // An absent CRDT key, or a stored value that is not a map, removes the entry. This
            // matches what Deserialize would drop.
            if (entry.Value is { } crdtKey && InnerMap.Read(crdtKey, stored => stored?.AsValue()) is LoroValue.Map map)
            {
                dict[entry.Key] = _valueFactory.CreateInstance(map.Value);
                continue;
            }

            dict.Remove(entry.Key);
        }

        NotifyIfChanged(dict);
    }

    /// <inheritdoc/>
    protected override void OnMapUpdated()
    {
        NotifyIfChanged(Deserialize(InnerMap));
    }

    /// <inheritdoc/>
    protected override bool ValuesEqual(TValue a, TValue b) => EqualityComparer<TValue>.Default.Equals(a, b);

    /// <inheritdoc/>
    private protected override bool HoldsEntry(LoroMap map, string crdtKey) =>
        map.Read(crdtKey, stored => stored?.AsValue()) is LoroValue.Map;

    /// <inheritdoc/>
    private protected override string WriteEntryInto(LoroMap map, string? heldKey, string crdtKey, TValue item)
    {
        // If the held entry already decodes to an equal value, nothing is written, so re-setting a
        // value adds no document operation.
        if (heldKey is not null
            && map.Read(heldKey, stored => stored?.AsValue()) is LoroValue.Map existing
            && ValuesEqual(_valueFactory.CreateInstance(existing.Value), item))
        {
            return heldKey;
        }

        // Reusing the held key overwrites the existing entry instead of adding a second one for
        // the same key. For example, a dashless Guid key that parses equal to the canonical form
        // is kept.
        var writeKey = heldKey ?? crdtKey;
        map.Insert(writeKey, _serialize(item).AsValueLike());
        return writeKey;
    }

    /// <summary>
    /// Converts the backing <see cref="LoroMap"/> into a dictionary of key to <typeparamref name="TValue"/>.
    /// </summary>
    /// <remarks>
    /// Entries that are not a <see cref="LoroValue.Map"/> or whose key cannot be parsed are
    /// dropped, keeping this dictionary consistent with the C# entity it mirrors.
    /// </remarks>
    protected override IReadOnlyDictionary<TKey, TValue> Deserialize(LoroMap innerMap)
    {
        var result = new Dictionary<TKey, TValue>();
        foreach (var crdtKey in innerMap.Keys())
        {
            // Two CRDT keys that parse to the same key, such as "1" and "01" for int, collapse to
            // one entry. The one enumerated last wins.
            if (innerMap.Read(crdtKey, stored => stored?.AsValue()) is LoroValue.Map map && KeySerializer.TryDeserialize(crdtKey, out var key))
            {
                result[key] = _valueFactory.CreateInstance(map.Value);
            }
        }

        return result;
    }

    protected override bool RefreshesExistingValues => true;
}
