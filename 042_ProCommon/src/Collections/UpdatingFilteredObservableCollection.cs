/*
 * Extends FilteredObservableCollection by subscribing to PropertyChanged on every source item that
 * implements INotifyPropertyChanged. When one of the listed properties changes, it calls Refresh
 * through the dispatcher. The subscriptions are rebuilt from scratch after each source change and
 * dropped on Dispose.
 */
using System.Collections.Specialized;
using System.ComponentModel;
using Pro.Common.Dispatcher;

namespace Pro.Common.Collections;

/// <summary>
/// A FilteredObservableCollection that also applies the filter again, on the UI dispatcher, when
/// one of the named properties of a source item changes.
/// </summary>
public class UpdatingFilteredObservableCollection<T> : FilteredObservableCollection<T>
{
    private readonly IUiDispatcher _dispatcher;
    private readonly HashSet<string> _properties;
    /// <summary>
    /// Holds the items currently subscribed, so Unwatch can detach exactly these handlers.
    /// </summary>
    private readonly List<INotifyPropertyChanged> _watched = new();

    public UpdatingFilteredObservableCollection(IEnumerable<T> source, Func<T, bool> filter, IUiDispatcher dispatcher, IEnumerable<string> properties)
        : base(source, filter)
    {
        _dispatcher = dispatcher;
        _properties = properties.ToHashSet();
        Watch();
    }

    protected override void OnSourceChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
        base.OnSourceChanged(sender, e);
        Watch();
    }

    public override void Dispose()
    {
        base.Dispose();
        Unwatch();
    }

    private void Watch()
    {
        // If Watch is reached during the base constructor, _properties is still unassigned, so
        // watching waits for the call at the end of this constructor.
        if (_properties is null)
            return;
        // Detaching first keeps an item from getting a second handler when Watch runs again.
        Unwatch();
        foreach (INotifyPropertyChanged item in Source.OfType<INotifyPropertyChanged>())
        {
            item.PropertyChanged += OnItemPropertyChanged;
            _watched.Add(item);
        }
    }

    private void Unwatch()
    {
        foreach (INotifyPropertyChanged item in _watched)
            item.PropertyChanged -= OnItemPropertyChanged;
        _watched.Clear();
    }

    private void OnItemPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        // A null property name, or a name outside the set, is ignored.
        if (e.PropertyName is not null && _properties.Contains(e.PropertyName))
            _dispatcher.Invoke(Refresh);
    }
}
