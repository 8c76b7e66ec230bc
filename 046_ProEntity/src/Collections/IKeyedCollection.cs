using System;
using System.Collections.Generic;
using System.Reactive;

namespace Pro.Entity.Collections;

/// <summary>
/// Keyed counterpart of ICollection; unlike ICollection, it is disposable.
/// </summary>
public interface IKeyedCollection<TKey, TValue> : IReadOnlyDictionary<TKey, TValue>, IDisposable
{
    /// <summary>
    /// When this observable triggers the Items value has changed. The dictionary passed along provides a full copy of
    /// the the item at this time.
    /// </summary>
    IObservable<IReadOnlyDictionary<TKey, TValue>> WhenCollectionChanges { get; }

    /// <summary>
    /// When this observable triggers, it means one or more values within the collection has changed. This changed may be
    /// caused by properties changing within the values, collection keys being added or removed,
    /// or replaced outright with a different object.
    /// </summary>
    IObservable<Unit> WhenAnyValueChanges { get; }

    IReadOnlyDictionary<TKey, TValue> Items { get; }


    /// <summary>
    /// Entries are addressed only by key, with no index or ordering operations.
    /// </summary>
    void Add(TKey key, TValue item);

    void AddRange(IEnumerable<KeyValuePair<TKey, TValue>> items);

    void Remove(TKey key);
    
    void Clear();
}
