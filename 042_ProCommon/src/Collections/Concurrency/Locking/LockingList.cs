using System.Collections;

namespace Pro.Common.Collections.Concurrency.Locking;

/// <summary>A list whose every operation holds one lock; enumeration walks a snapshot.</summary>
public class LockingList<T> : IList<T>, IReadOnlyList<T>, IDisposable
{
    private readonly List<T> _items = new();
    private readonly Lock _lock = new();

    public LockingList() { }

    public LockingList(IEnumerable<T> items) => _items.AddRange(items);

    public T this[int index]
    {
        get { lock (_lock) return _items[index]; }
        set { lock (_lock) _items[index] = value; }
    }

    public int Count { get { lock (_lock) return _items.Count; } }
    public bool IsReadOnly => false;

    public void Add(T item) { lock (_lock) _items.Add(item); }
    /// <summary>Adds the item <paramref name="create"/> returns; it runs under the lock.</summary>
    public void Add(Func<T> create) { lock (_lock) _items.Add(create()); }
    public void Insert(int index, T item) { lock (_lock) _items.Insert(index, item); }
    public bool Remove(T item) { lock (_lock) return _items.Remove(item); }
    public void RemoveAt(int index) { lock (_lock) _items.RemoveAt(index); }
    /// <summary>Removes every item <paramref name="match"/> accepts and returns them in list order.</summary>
    public List<T> RemoveAll(Predicate<T> match)
    {
        lock (_lock)
        {
            var removed = _items.FindAll(match);
            _items.RemoveAll(match);
            return removed;
        }
    }
    /// <summary>Removes the item at <paramref name="index"/> and returns it.</summary>
    public T RemoveAtWithValue(int index)
    {
        lock (_lock)
        {
            var item = _items[index];
            _items.RemoveAt(index);
            return item;
        }
    }
    /// <summary>Puts <paramref name="item"/> at <paramref name="index"/> and returns the item it replaced.</summary>
    public T Replace(int index, T item)
    {
        lock (_lock)
        {
            var previous = _items[index];
            _items[index] = item;
            return previous;
        }
    }
    /// <summary>Removes the first occurrence of each of <paramref name="items"/>; returns how many were found.</summary>
    public int RemoveAll(IEnumerable<T> items) { lock (_lock) return items.Count(_items.Remove); }
    public void Clear() { lock (_lock) _items.Clear(); }
    public bool Contains(T item) { lock (_lock) return _items.Contains(item); }
    public int IndexOf(T item) { lock (_lock) return _items.IndexOf(item); }
    public void CopyTo(T[] array, int arrayIndex) { lock (_lock) _items.CopyTo(array, arrayIndex); }
    /// <summary>
    /// Finds the first item matching <paramref name="match"/>, or adds the one <paramref name="create"/>
    /// makes, in one step. Returns true when an existing item was found.
    /// </summary>
    public bool TryGetOrAdd(Func<T, bool> match, Func<T> create, out T item)
    {
        lock (_lock)
        {
            int index = _items.FindIndex(i => match(i));
            if (index >= 0)
            {
                item = _items[index];
                return true;
            }
            item = create();
            _items.Add(item);
            return false;
        }
    }

    /// <summary>Empties the list.</summary>
    public void Dispose() => Clear();

    public T[] ToArray() { lock (_lock) return _items.ToArray(); }

    /// <summary>Moves the item at <paramref name="oldIndex"/> to <paramref name="newIndex"/>.</summary>
    public void Move(int oldIndex, int newIndex)
    {
        lock (_lock)
        {
            T item = _items[oldIndex];
            _items.RemoveAt(oldIndex);
            _items.Insert(newIndex, item);
        }
    }

    /// <summary>
    /// Replaces the first item that <paramref name="match"/> accepts with <paramref name="item"/>,
    /// or adds it at the end when none does, in one step under the lock.
    /// </summary>
    public void AddOrUpdate(T item, Predicate<T> match)
    {
        lock (_lock)
        {
            int index = _items.FindIndex(match);
            if (index < 0)
                _items.Add(item);
            else
                _items[index] = item;
        }
    }

    public IEnumerator<T> GetEnumerator() => ((IEnumerable<T>)ToArray()).GetEnumerator();
    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
}
