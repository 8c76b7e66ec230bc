using System.Collections;

namespace Pro.Common.Collections;

/// <summary>A set of disposables disposed together, in the order they were added.</summary>
public sealed class DisposableCollection : IDisposable, IEnumerable<IDisposable>
{
    private readonly List<IDisposable> _items = new();

    public static DisposableCollection Create(params IDisposable[] items)
    {
        var collection = new DisposableCollection();
        foreach (IDisposable item in items)
            collection.Add(item);
        return collection;
    }

    public void Add(IDisposable item)
    {
        if (item is not null)
            _items.Add(item);
    }

    public void Dispose()
    {
        IDisposable[] items = _items.ToArray();
        _items.Clear();
        foreach (IDisposable item in items)
            item.Dispose();
    }

    public IEnumerator<IDisposable> GetEnumerator() => _items.GetEnumerator();
    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
}
