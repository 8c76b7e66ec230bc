using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace Pro.Common.Collections;

/// <summary>
/// The items of a source that pass a filter, in source order. It follows the source's changes;
/// Refresh applies the filter again after something the filter reads has changed.
/// </summary>
public class FilteredObservableCollection<T> : ObservableCollection<T>, INotifyEnumerableChanged<T>, IDisposable
{
    private readonly IEnumerable<T> _source;
    private readonly Func<T, bool> _filter;

    public FilteredObservableCollection(IEnumerable<T> source, Func<T, bool> filter)
    {
        _source = source;
        _filter = filter;
        if (_source is INotifyCollectionChanged notifier)
            notifier.CollectionChanged += OnSourceChanged;
        Refresh();
    }

    protected IEnumerable<T> Source => _source;

    public void Refresh()
    {
        var wanted = _source.Where(_filter).ToList();
        for (int i = Count - 1; i >= 0; i--)
        {
            if (!wanted.Contains(this[i]))
                RemoveAt(i);
        }
        for (int i = 0; i < wanted.Count; i++)
        {
            int current = IndexOf(wanted[i]);
            if (current == i)
                continue;
            if (current > i)
                Move(current, i);
            else
                Insert(i, wanted[i]);
        }
    }

    public virtual void Dispose()
    {
        if (_source is INotifyCollectionChanged notifier)
            notifier.CollectionChanged -= OnSourceChanged;
    }

    protected virtual void OnSourceChanged(object sender, NotifyCollectionChangedEventArgs e) => Refresh();
}
