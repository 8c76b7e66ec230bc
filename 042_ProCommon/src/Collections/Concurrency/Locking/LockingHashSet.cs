/*
 * Wraps a HashSet behind a single lock: enumeration copies the items to an array under the lock
 * and then iterates that copy, so code inside a loop can call Add without blocking.
 */
using System.Collections;

namespace Pro.Common.Collections.Concurrency.Locking;

/// <summary>A set whose every operation holds one lock; enumeration walks a snapshot.</summary>
public class LockingHashSet<T> : IEnumerable<T>, IDisposable
{
    private readonly HashSet<T> _items = new();
    private readonly Lock _lock = new();

    public int Count { get { lock (_lock) return _items.Count; } }

    public bool Add(T item) { lock (_lock) return _items.Add(item); }

    /// <summary>Empties the set.</summary>
    public void Dispose() { lock (_lock) _items.Clear(); }

    public IEnumerator<T> GetEnumerator()
    {
        T[] snapshot;
        lock (_lock)
            snapshot = _items.ToArray();
        // The lock is already released here, so items added during iteration are not seen by this
        // enumerator.
        return ((IEnumerable<T>)snapshot).GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
}
