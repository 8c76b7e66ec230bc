using System.Collections;
using System.Collections.Specialized;

namespace Pro.Common.Collections;

/// <summary>
/// Shows a fixed set of items where an <see cref="INotifyEnumerableChanged{T}"/> is wanted. The items
/// are taken once and never change, so CollectionChanged is never raised.
/// </summary>
public sealed class StaticCollectionAdapter<T>(IEnumerable<T> items) : INotifyEnumerableChanged<T>
{
    private readonly IReadOnlyList<T> _items = items.ToArray();

    public event NotifyCollectionChangedEventHandler? CollectionChanged
    {
        add { }
        remove { }
    }

    public IEnumerator<T> GetEnumerator() => _items.GetEnumerator();

    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
}
