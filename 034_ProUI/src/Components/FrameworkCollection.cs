/*
 * Holds a list of objects declared in XAML and enumerates it flattened: nested FrameworkCollection
 * items are expanded in place when visible and dropped with all their contents when not. The
 * observable list made in the constructor drives OnCollectionChanged. That handler subscribes to
 * each nested collection's content and visibility changes and makes it a visual child. Each of
 * these events ends in a Reset notification, so listeners re-enumerate.
 */
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Markup;

namespace Pro.UI.Components;

/// <summary>
/// Content written between the element's tags goes into Collection.
/// </summary>
[ContentProperty("Collection")]
public class FrameworkCollection : FrameworkElement, IEnumerable, INotifyCollectionChanged
{
    public static readonly DependencyProperty CollectionProperty =
        DependencyProperty.Register("Collection", typeof(Collection<object>), typeof(FrameworkCollection), new FrameworkPropertyMetadata(OnCollectionPropertyChanged));

    public Collection<object>? Collection
    {
        get => (Collection<object>?)GetValue(CollectionProperty);
        set => SetValue(CollectionProperty, value);
    }

    private static void OnCollectionPropertyChanged(DependencyObject callerObject, DependencyPropertyChangedEventArgs e)
    {
        (callerObject as FrameworkCollection)?.NotifyCollectionChanged();
    }

    public event NotifyCollectionChangedEventHandler? CollectionChanged;

    public FrameworkCollection()
    {
        var collection = new ObservableCollection<object>();
        collection.CollectionChanged += OnCollectionChanged;
        Collection = collection;
    }

    /// <summary>
    /// Example: items a, a visible nested {b, collapsed nested {c}}, then d yield a, b, d. Hidden
    /// counts as not visible as well.
    /// </summary>
    public IEnumerator GetEnumerator()
    {
        if (Collection is null)
            yield break;

        foreach (var item in Collection)
        {
            if (item is FrameworkCollection nested)
            {
                if (nested.Visibility == System.Windows.Visibility.Visible)
                {
                    foreach (var v in Drill(nested))
                    {
                        yield return v;
                    }
                }
            }
            else
            {
                yield return item;
            }
        }
    }

    private static readonly DependencyPropertyDescriptor VisibilityDescriptor
        = DependencyPropertyDescriptor.FromProperty(
            UIElement.VisibilityProperty, typeof(UIElement));

    /// <summary>
    /// Always raises Reset, so listeners rebuild from the enumerator. The _notifying flag drops a
    /// call that reenters while this instance's handlers are still running.
    /// </summary>
    protected void NotifyCollectionChanged()
    {
        if (_notifying)
        {
            return;
        }

        _notifying = true;
        try
        {
            CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }
        finally
        {
            _notifying = false;
        }
    }

    /// <summary>
    /// The notification is raised on the nested instance; this collection hears it through
    /// SubitemCollectionChanged and passes it on.
    /// </summary>
    void OnNestedVisibilityChanged(object? sender, EventArgs e)
    {
        if (sender is FrameworkCollection fc)
        {
            fc.NotifyCollectionChanged();
        }
    }

    void SubitemCollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
        NotifyCollectionChanged();
    }

    void OnCollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
        // A Reset, as from Clear, carries no OldItems, so every hooked child is unhooked from a
        // snapshot. The copy is needed because the loop removes entries from _hooked.
        IList? oldItems = e.Action == NotifyCollectionChangedAction.Reset ? _hooked.ToArray() : e.OldItems;
        if (oldItems != null)
        {
            foreach (var item in oldItems)
            {
                if (item is FrameworkCollection nested)
                {
                    nested.CollectionChanged -= SubitemCollectionChanged;
                    VisibilityDescriptor?.RemoveValueChanged(
                        nested, OnNestedVisibilityChanged);
                    _hooked.Remove(nested);
                    RemoveVisualChild(nested);
                }
            }
        }

        // Each new nested collection is subscribed for content and visibility changes and recorded
        // in _hooked for later unhooking.
        if (e.NewItems != null)
        {
            foreach (var item in e.NewItems)
            {
                if (item is FrameworkCollection nested)
                {
                    nested.CollectionChanged += SubitemCollectionChanged;
                    VisibilityDescriptor?.AddValueChanged(
                        nested, OnNestedVisibilityChanged);
                    _hooked.Add(nested);

                    // Adding the nested collection as a visual child places it in the visual tree,
                    // so it can inherit context. It is removed again when the collection is.
                    AddVisualChild(nested);
                }
            }
        }

        NotifyCollectionChanged();
    }

    /// <summary>
    /// Recursive helper with the same rules as GetEnumerator, so visibility is checked at every
    /// depth.
    /// </summary>
    IEnumerable Drill(FrameworkCollection collection)
    {
        if (collection.Collection != null)
        {
            foreach (var item in collection.Collection)
            {
                if (item is FrameworkCollection subcollection)
                {
                    if (subcollection.Visibility == System.Windows.Visibility.Visible)
                    {
                        foreach (var v in Drill(subcollection))
                        {
                            yield return v;
                        }
                    }
                }
                else
                {
                    yield return item;
                }
            }
        }
    }

    /// <summary>
    /// Set only while NotifyCollectionChanged invokes its handlers.
    /// </summary>
    private bool _notifying;

    /// <summary>
    /// Nested collections currently subscribed to, used to unhook them all on Reset.
    /// </summary>
    private readonly List<FrameworkCollection> _hooked = new();
}
