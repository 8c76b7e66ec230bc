using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;

namespace Pro.Common.Collections;

/// <summary>
/// An ObservableCollection whose changes are serialized by a lock, so threads other than the
/// owner's can change it; AddRange can add many items with one Reset notification.
/// </summary>
public class ConcurrentObservableCollection<T> : ObservableCollection<T>
{
    private readonly Lock _lock = new();

    public ConcurrentObservableCollection() { }

    public ConcurrentObservableCollection(IEnumerable<T> items) : base(items) { }

    /// <summary>Adds the items; with <paramref name="suppressEvent"/> one Reset is raised instead of one Add per item.</summary>
    public void AddRange(IEnumerable<T> items, bool suppressEvent = false)
    {
        T[] added = items.ToArray();
        if (!suppressEvent)
        {
            foreach (T item in added)
                Add(item);
            return;
        }
        lock (_lock)
        {
            CheckReentrancy();
            foreach (T item in added)
                Items.Add(item);
        }
        OnPropertyChanged(new PropertyChangedEventArgs(nameof(Count)));
        OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
        OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
    }

    protected override void InsertItem(int index, T item)
    {
        lock (_lock)
            base.InsertItem(index, item);
    }

    protected override void RemoveItem(int index)
    {
        lock (_lock)
            base.RemoveItem(index);
    }

    protected override void SetItem(int index, T item)
    {
        lock (_lock)
            base.SetItem(index, item);
    }

    protected override void MoveItem(int oldIndex, int newIndex)
    {
        lock (_lock)
            base.MoveItem(oldIndex, newIndex);
    }

    protected override void ClearItems()
    {
        lock (_lock)
            base.ClearItems();
    }
}
