/*
 * Wraps a private Dictionary and reports each mutation. Add, Remove and Clear raise Add, Remove
 * and Reset, and setting an existing key through the indexer raises Replace with the new and old
 * pairs. Every event goes through Raise, which fires CollectionChanged first and then one
 * PropertyChanged for each of the four names. Reads, lookups and enumeration go straight to the
 * inner dictionary and raise nothing.
 */
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;

namespace Pro.Common.Collections;

/// <summary>A dictionary that raises CollectionChanged and PropertyChanged (Count, Keys, Values, Item[]) on each change.</summary>
public class ObservableDictionary<TKey, TValue> : IDictionary<TKey, TValue>, IReadOnlyDictionary<TKey, TValue>,
    INotifyCollectionChanged, INotifyPropertyChanged where TKey : notnull
{
    /// <summary>
    /// This is the only storage: every public member reads or writes it, and only the mutating
    /// members call Raise.
    /// </summary>
    private readonly Dictionary<TKey, TValue> _items = new();

    public event NotifyCollectionChangedEventHandler CollectionChanged;
    public event PropertyChangedEventHandler PropertyChanged;

    public TValue this[TKey key]
    {
        get => _items[key];
        set
        {
            // An existing key becomes a Replace that carries both pairs and no index. A new key
            // goes through Add, so the caller sees an Add event rather than a Replace.
            if (_items.TryGetValue(key, out TValue old))
            {
                _items[key] = value;
                Raise(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Replace,
                    new KeyValuePair<TKey, TValue>(key, value), new KeyValuePair<TKey, TValue>(key, old)));
            }
            else
            {
                Add(key, value);
            }
        }
    }

    public ICollection<TKey> Keys => _items.Keys;
    public ICollection<TValue> Values => _items.Values;
    IEnumerable<TKey> IReadOnlyDictionary<TKey, TValue>.Keys => _items.Keys;
    IEnumerable<TValue> IReadOnlyDictionary<TKey, TValue>.Values => _items.Values;
    public int Count => _items.Count;
    public bool IsReadOnly => false;

    public void Add(TKey key, TValue value)
    {
        // Dictionary.Add throws on a duplicate key before Raise runs, so a failed add reports
        // nothing.
        _items.Add(key, value);
        Raise(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, new KeyValuePair<TKey, TValue>(key, value)));
    }

    public void Add(KeyValuePair<TKey, TValue> item) => Add(item.Key, item.Value);

    public bool Remove(TKey key)
    {
        // A missing key returns false and raises nothing.
        if (!_items.Remove(key, out TValue value))
            return false;
        Raise(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, new KeyValuePair<TKey, TValue>(key, value)));
        return true;
    }

    /// <summary>
    /// Removes the entry only when both key and value match. For example, removing (k, 2) while k
    /// maps to 3 returns false and leaves the entry in place.
    /// </summary>
    public bool Remove(KeyValuePair<TKey, TValue> item) => Contains(item) && Remove(item.Key);

    public void Clear()
    {
        _items.Clear();
        // Raises Reset even when the dictionary was already empty.
        Raise(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
    }

    public bool ContainsKey(TKey key) => _items.ContainsKey(key);
    public bool Contains(KeyValuePair<TKey, TValue> item) => ((ICollection<KeyValuePair<TKey, TValue>>)_items).Contains(item);
    public bool TryGetValue(TKey key, out TValue value) => _items.TryGetValue(key, out value);
    public void CopyTo(KeyValuePair<TKey, TValue>[] array, int arrayIndex) => ((ICollection<KeyValuePair<TKey, TValue>>)_items).CopyTo(array, arrayIndex);
    public IEnumerator<KeyValuePair<TKey, TValue>> GetEnumerator() => _items.GetEnumerator();
    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

    private void Raise(NotifyCollectionChangedEventArgs e)
    {
        CollectionChanged?.Invoke(this, e);
        foreach (string name in new[] { nameof(Count), nameof(Keys), nameof(Values), "Item[]" })
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
    }
}
