using System.Collections;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;

namespace Pro.Common.Collections;

/// <summary>
/// An observable list that is read-only to its users; the owning subclass changes it through
/// the protected <see cref="Collection"/>, and every change is raised from this object after the
/// <see cref="OnCollectionChanged"/> hook has run.
/// </summary>
public class ImmutableObservableCollection<T> : IImmutableObservableCollection<T>
{
    public ImmutableObservableCollection() : this(new ConcurrentObservableCollection<T>()) { }

    public ImmutableObservableCollection(IEnumerable<T> items) : this(new ConcurrentObservableCollection<T>(items)) { }

    /// <summary>Wraps <paramref name="collection"/>, which becomes <see cref="Collection"/>.</summary>
    public ImmutableObservableCollection(ObservableCollection<T> collection)
    {
        Collection = collection;
        Collection.CollectionChanged += (_, e) =>
        {
            OnCollectionChanged(e);
            CollectionChanged?.Invoke(this, e);
        };
        ((INotifyPropertyChanged)Collection).PropertyChanged += (_, e) => OnPropertyChanged(e);
    }

    public event NotifyCollectionChangedEventHandler CollectionChanged;
    public event PropertyChangedEventHandler PropertyChanged;

    protected ObservableCollection<T> Collection { get; }

    public int Count => Collection.Count;

    public T this[int index] => Collection[index];

    public int IndexOf(T item) => Collection.IndexOf(item);

    public bool Contains(T item) => Collection.Contains(item);

    public IEnumerator<T> GetEnumerator() => Collection.GetEnumerator();

    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

    /// <summary>A hook run on every change of <see cref="Collection"/>, before the change is raised.</summary>
    protected virtual void OnCollectionChanged(NotifyCollectionChangedEventArgs e) { }

    protected virtual void OnPropertyChanged(PropertyChangedEventArgs e) => PropertyChanged?.Invoke(this, e);

    protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        => OnPropertyChanged(new PropertyChangedEventArgs(propertyName));

    /// <summary>
    /// Stores the value when it differs, raises PropertyChanged for it, then calls
    /// <paramref name="onChanged"/> with the old and new value. Returns whether the value was stored.
    /// </summary>
    protected bool SetValue<TValue>(string propertyName, ref TValue field, TValue value, Action<TValue, TValue> onChanged = null)
    {
        if (EqualityComparer<TValue>.Default.Equals(field, value))
            return false;
        TValue old = field;
        field = value;
        OnPropertyChanged(propertyName);
        onChanged?.Invoke(old, value);
        return true;
    }

    protected bool SetValue<TValue>(string propertyName, ref TValue field, TValue value, Action onChanged)
        => SetValue(propertyName, ref field, value, onChanged is null ? null : (_, _) => onChanged());
}
