using System.Collections;
using System.Collections.Specialized;

namespace Pro.Common.Collections;

/// <summary>
/// An observable dictionary that is read-only to its users; the owning subclass changes it through
/// the protected <see cref="Dictionary"/>, and every change is raised from this object.
/// </summary>
public class ImmutableObservableDictionary<TKey, TValue> : INotifyEnumerableChanged<KeyValuePair<TKey, TValue>> where TKey : notnull
{
    public ImmutableObservableDictionary()
    {
        Dictionary.CollectionChanged += (_, e) => CollectionChanged?.Invoke(this, e);
    }

    public event NotifyCollectionChangedEventHandler? CollectionChanged;

    protected ObservableDictionary<TKey, TValue> Dictionary { get; } = new();

    public TValue this[TKey key] => Dictionary[key];

    public IEnumerator<KeyValuePair<TKey, TValue>> GetEnumerator() => Dictionary.GetEnumerator();

    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
}
