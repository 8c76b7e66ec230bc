/*
 * Mirrors a bound IEnumerable into the inherited Collection. Each source item becomes a fresh
 * instance of BoundDataTemplate with that item as DataContext, or stays as the item itself when
 * the template yields no FrameworkElement. Setting BoundCollection rebuilds the list. Later change
 * notifications from the source are applied item by item, except Reset, which rebuilds again.
 */
using System.Collections;
using System.Collections.Specialized;
using System.Windows;
using Pro.Common.Collections;

namespace Pro.UI.Components;

public class FrameworkCollectionWrapper : FrameworkCollection
{
    public FrameworkCollectionWrapper()
    {
    }

    public static readonly DependencyProperty BoundDataTemplateProperty =
        DependencyProperty.Register("BoundDataTemplate", typeof(DataTemplate), typeof(FrameworkCollectionWrapper));

    /// <summary>
    /// Only this property has a change callback; replacing BoundDataTemplate does not retemplate
    /// existing items.
    /// </summary>
    public static readonly DependencyProperty BoundCollectionProperty =
        DependencyProperty.Register("BoundCollection", typeof(IEnumerable), typeof(FrameworkCollectionWrapper), new FrameworkPropertyMetadata(OnCollectionPropertyChanged));

    public DataTemplate? BoundDataTemplate
    {
        get => (DataTemplate?)GetValue(BoundDataTemplateProperty);
        set => SetValue(BoundDataTemplateProperty, value);
    }

    public IEnumerable? BoundCollection
    {
        get => (IEnumerable?)GetValue(BoundCollectionProperty);
        set => SetValue(BoundCollectionProperty, value);
    }

    /// <summary>
    /// Passes both old and new sources on, so the old one can be unsubscribed before the new one is
    /// loaded.
    /// </summary>
    private static void OnCollectionPropertyChanged(DependencyObject callerObject, DependencyPropertyChangedEventArgs e)
    {
        (callerObject as FrameworkCollectionWrapper)?.OnCollectionChanged((IEnumerable?)e.OldValue, (IEnumerable?)e.NewValue);
    }

    private void OnCollectionChanged(IEnumerable? oldCollection, IEnumerable? newCollection)
    {
        if (oldCollection is INotifyCollectionChanged oldNotifyCollection)
            oldNotifyCollection.CollectionChanged -= OnNotifyCollectionChanged;

        // When the new source is null, the earlier entries stay in Collection.
        if (newCollection is not null)
        {
            if (newCollection is INotifyCollectionChanged notifyCollection)
                notifyCollection.CollectionChanged += OnNotifyCollectionChanged;

            Collection?.Clear();

            AddTemplatedItems(newCollection);
        }
    }

    private void SubitemCollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
        NotifyCollectionChanged();
    }

    private void OnNotifyCollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
        if (e.Action == NotifyCollectionChangedAction.Reset)
        {
            Collection?.Clear();

            AddTemplatedItems(BoundCollection);

            return;
        }

        // Removals run before insertions, so a Replace or Move becomes a remove followed by an
        // insert at NewStartingIndex.
        if (e.OldItems is not null)
        {
            foreach (var oldItem in e.OldItems)
            {
                if (oldItem is FrameworkCollection frameworkCollection)
                    frameworkCollection.CollectionChanged -= SubitemCollectionChanged;

                RemoveTemplatedItem(oldItem);
            }
        }

        if (e.NewItems is not null)
        {
            // Consecutive new items go to consecutive indexes from NewStartingIndex, which keeps
            // source order.
            var index = e.NewStartingIndex;
            foreach (var newItem in e.NewItems)
            {
                InsertTemplatedItem(index++, newItem);

                if (newItem is FrameworkCollection frameworkCollection)
                    frameworkCollection.CollectionChanged += SubitemCollectionChanged;
            }
        }
    }

    private void AddTemplatedItems(IEnumerable? collection)
    {
        if (collection is not null)
        {
            var templatedItems = collection
                .Cast<object>()
                .Select(GetTemplatedItem)
                .ToArray();

            Collection?.AddRange(templatedItems, true);
        }
    }

    private void InsertTemplatedItem(int index, object item)
    {
        Collection?.Insert(index, GetTemplatedItem(item));
    }

    private object GetTemplatedItem(object? item)
    {
        // LoadContent builds a new element on each call, so each source item gets its own
        // instance.
        var templatedItem = BoundDataTemplate?.LoadContent() as FrameworkElement ?? item;
        
        if (templatedItem is FrameworkElement frameworkElement && BoundDataTemplate is not null)
            frameworkElement.DataContext = item;

        return templatedItem!;
    }

    /// <summary>
    /// Finds the first element whose DataContext equals the item, which matches templated entries.
    /// When none matches, the item itself is removed, as for an entry added untemplated. With
    /// duplicates only the first match is removed.
    /// </summary>
    private void RemoveTemplatedItem(object? item)
    {
        Collection?.Remove(Collection.FirstOrDefaultOf<FrameworkElement>(v => v.DataContext.Equals(item)) ?? item);
    }
}
