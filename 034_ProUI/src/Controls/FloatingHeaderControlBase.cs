using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using Pro.Common.Mathematics;

namespace Pro.UI.Controls;

/// <summary>
/// Lists Items one under another in a scroll viewer, each shown with the item template for its
/// item key and, where its header key differs from the previous item's, a header with the header
/// template for that key. The header of the topmost scrolled-past item floats at the top of the
/// view. Items written in XAML are added to Items.
/// </summary>
[ContentProperty(nameof(Items))]
public abstract class FloatingHeaderControl<T, L, H, I> : ContentControl
    where T : class
    where L : class, IEnumerable<T>, INotifyCollectionChanged
{
    public static readonly DependencyProperty ItemsProperty =
        DependencyProperty.Register(nameof(Items), typeof(L), typeof(FloatingHeaderControl<T, L, H, I>),
            new FrameworkPropertyMetadata(null, (d, e) => ((FloatingHeaderControl<T, L, H, I>)d).OnItemsChanged((L?)e.OldValue)));

    private readonly ScrollViewer _scrollViewer = new() { VerticalScrollBarVisibility = ScrollBarVisibility.Auto };
    private readonly StackPanel _panel = new();
    private readonly ContentPresenter _floatingHeader = new() { VerticalAlignment = VerticalAlignment.Top, Visibility = Visibility.Collapsed };
    private readonly Dictionary<T, (ContentPresenter? Header, ContentPresenter Item)> _controls = new(ReferenceEqualityComparer.Instance);

    protected FloatingHeaderControl()
    {
        _scrollViewer.Content = _panel;
        _scrollViewer.ScrollChanged += (_, _) => UpdateFloatingHeader();
        Content = new Grid { Children = { _scrollViewer, _floatingHeader } };
    }

    public L? Items
    {
        get => (L?)GetValue(ItemsProperty);
        set => SetValue(ItemsProperty, value);
    }

    public List<DataTemplate>? HeaderTemplates { get; } = [];

    public List<DataTemplate>? ItemTemplates { get; } = [];

    /// <summary>When true, a new Items collection starts scrolled to the top.</summary>
    protected virtual bool ResetScrollOnItemsLoaded => false;

    protected abstract H GetHeaderKey(T item);

    protected abstract I GetItemKey(T item);

    protected abstract DataTemplate? FindHeaderTemplate(H key);

    protected abstract DataTemplate? FindItemTemplate(I key);

    public FrameworkElement? GetItemControl(T? item) =>
        item is not null && _controls.TryGetValue(item, out var controls) ? controls.Item : null;

    /// <summary>Null for an item that shares the previous item's header.</summary>
    public FrameworkElement? GetHeaderControl(T? item) =>
        item is not null && _controls.TryGetValue(item, out var controls) ? controls.Header : null;

    /// <summary>
    /// Brings the part of the item from offset (height tall, by default the rest of the item) into
    /// view below the floating header. scrollIfVisible puts it at the top even when it is already in
    /// view; onlyIfNotVisible leaves an item that is partly in view where it is and puts any other
    /// at the top.
    /// </summary>
    public void ScrollIntoView(T? item, double offset = 0, double? height = null, bool scrollIfVisible = false, bool onlyIfNotVisible = false)
    {
        if (GetItemControl(item) is not { } control)
        {
            return;
        }

        if (onlyIfNotVisible)
        {
            double top = TopOf(control);
            if (top < _scrollViewer.VerticalOffset + _scrollViewer.ViewportHeight && top + control.ActualHeight > _scrollViewer.VerticalOffset)
            {
                return;
            }
        }

        OnScrollIntoView(item!, offset, height ?? Math.Max(0, control.ActualHeight - offset), scrollIfVisible || onlyIfNotVisible);
    }

    protected virtual void OnScrollIntoView(T item, double offset, double height, bool scrollToTop)
    {
        if (GetItemControl(item) is not { } control)
        {
            return;
        }

        double top = TopOf(control) + offset;
        // Room is kept for the item's own header, which floats over the top of the view.
        double headerHeight = GetHeaderControl(item)?.ActualHeight ?? 0;
        double viewTop = _scrollViewer.VerticalOffset + headerHeight;
        double viewBottom = _scrollViewer.VerticalOffset + _scrollViewer.ViewportHeight;

        if (scrollToTop || top < viewTop)
        {
            _scrollViewer.ScrollToVerticalOffset(top - headerHeight);
        }
        else if (top + height > viewBottom)
        {
            // A part taller than the view is aligned by its top rather than its bottom.
            _scrollViewer.ScrollToVerticalOffset(Math.Min(top - headerHeight, top + height - _scrollViewer.ViewportHeight));
        }

        OnPostScrollIntoView();
    }

    protected virtual void OnPostScrollIntoView()
    {
    }

    /// <summary>Bounds inside the item's control become the offset and height ScrollIntoView takes.</summary>
    protected void CalculateOffsets(T item, Rect<double> bounds, out double offset, out double height)
    {
        offset = bounds.Top;
        height = bounds.Height;
    }

    /// <summary>Whether the mouse wheel scrolls this control; by default whenever there is more to show.</summary>
    protected virtual bool CanScroll(MouseWheelEventArgs e) => _scrollViewer.ScrollableHeight > 0;

    protected override void OnPreviewMouseWheel(MouseWheelEventArgs e)
    {
        base.OnPreviewMouseWheel(e);
        if (!e.Handled && CanScroll(e))
        {
            _scrollViewer.ScrollToVerticalOffset(_scrollViewer.VerticalOffset - e.Delta);
            e.Handled = true;
        }
    }

    private void OnItemsChanged(L? oldItems)
    {
        if (oldItems is not null)
        {
            oldItems.CollectionChanged -= Items_CollectionChanged;
        }

        if (Items is not null)
        {
            Items.CollectionChanged += Items_CollectionChanged;
        }

        Rebuild();
        if (ResetScrollOnItemsLoaded)
        {
            _scrollViewer.ScrollToTop();
        }
    }

    private void Items_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e) => Rebuild();

    private void Rebuild()
    {
        _panel.Children.Clear();
        _controls.Clear();
        bool first = true;
        H previousKey = default!;

        foreach (T item in Items ?? Enumerable.Empty<T>())
        {
            ContentPresenter? header = null;
            H headerKey = GetHeaderKey(item);
            if (first || !EqualityComparer<H>.Default.Equals(headerKey, previousKey))
            {
                header = new ContentPresenter { Content = item, ContentTemplate = FindHeaderTemplate(headerKey) };
                _panel.Children.Add(header);
            }

            var itemControl = new ContentPresenter { Content = item, ContentTemplate = FindItemTemplate(GetItemKey(item)) };
            _panel.Children.Add(itemControl);
            _controls[item] = (header, itemControl);
            previousKey = headerKey;
            first = false;
        }

        UpdateFloatingHeader();
    }

    /// <summary>Shows the last header scrolled past the top of the view; none while at the top.</summary>
    private void UpdateFloatingHeader()
    {
        ContentPresenter? passed = null;
        foreach (UIElement child in _panel.Children)
        {
            if (child is ContentPresenter presenter && _controls.TryGetValue((T)presenter.Content, out var controls) && controls.Header == presenter)
            {
                if (TopOf(presenter) >= _scrollViewer.VerticalOffset)
                {
                    break;
                }

                passed = presenter;
            }
        }

        _floatingHeader.Content = passed?.Content;
        _floatingHeader.ContentTemplate = passed?.ContentTemplate;
        _floatingHeader.Visibility = passed is null ? Visibility.Collapsed : Visibility.Visible;
    }

    private double TopOf(FrameworkElement control) => control.TranslatePoint(new Point(), _panel).Y;
}
