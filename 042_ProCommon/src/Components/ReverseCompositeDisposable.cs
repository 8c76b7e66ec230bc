using System.Collections;

namespace Pro.Common.Components;

/// <summary>A group of disposables that disposes them newest first.</summary>
public sealed class ReverseCompositeDisposable : IDisposable, ICollection<IDisposable>
{
    private readonly List<IDisposable> _items = new();
    private bool _disposed;

    /// <summary>Adds the item; after Dispose it is disposed at once.</summary>
    public void Add(IDisposable item)
    {
        if (_disposed)
            item.Dispose();
        else
            _items.Add(item);
    }

    /// <summary>Removes the item and disposes it.</summary>
    public bool Remove(IDisposable item)
    {
        if (!_items.Remove(item))
            return false;
        item.Dispose();
        return true;
    }

    /// <summary>Disposes every item, newest first, and empties the group; it stays usable.</summary>
    public void Clear()
    {
        IDisposable[] items = _items.ToArray();
        _items.Clear();
        for (int i = items.Length - 1; i >= 0; i--)
            items[i].Dispose();
    }

    public void Dispose()
    {
        _disposed = true;
        Clear();
    }

    public int Count => _items.Count;
    public bool IsReadOnly => false;
    public bool Contains(IDisposable item) => _items.Contains(item);
    public void CopyTo(IDisposable[] array, int arrayIndex) => _items.CopyTo(array, arrayIndex);

    public IEnumerator<IDisposable> GetEnumerator() => _items.GetEnumerator();
    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
}
