using System.Collections;

namespace Pro.Entity.Collections;

/// <summary>
/// A value collection's published snapshot held in one contiguous array.
/// </summary>
internal sealed class ContiniuousObservableCollection<T>(T[] items) : IReadOnlyList<T>
{
    public T this[int index] => items[index];

    public int Count => items.Length;

    public IEnumerator<T> GetEnumerator() => ((IEnumerable<T>)items).GetEnumerator();

    IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
}
