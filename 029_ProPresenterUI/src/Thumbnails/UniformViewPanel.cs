/*
 * Rebuilds its ViewItem list in SyncThumbnails whenever ItemsSource is replaced or raises
 * CollectionChanged, reusing a control whenever the same item object is still present. Selection
 * lives in two places, SelectedItem and SelectedItems, and UpdateSelectionFlags copies the result
 * onto each control's IsSelected whenever either one changes or the items change. MeasureOverride
 * and ArrangeOverride size rows the same way: by the larger of a control's desired height and its
 * aspect-ratio height at the column width. ArrangeOverride records each item's Bounds, which
 * GetThumbnailBounds and the drag-drop subclass's hit tests read afterwards.
 */
using System.Collections;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Pro.Common.Mathematics;
using ProPresenter.DO;
using ProPresenter.DO.PanelSourcing;

namespace ProPresenter.UI.Thumbnails;

/// <summary>
/// Lays out one control per item of ItemsSource in rows of RowCapacity equal columns; each row is as
/// tall as its tallest control (a control's height follows its source's aspect ratio). Controls are
/// made once per item and kept while the item stays in the source; removed items' controls are torn
/// down. Clicking a control selects its item (Ctrl adds to or removes from the selection).
/// </summary>
public abstract class UniformViewPanel<TSource, TControl> : Panel
    where TSource : class, IUniformViewSource
    where TControl : FrameworkElement, IUniformViewControl, new()
{
    /// <summary>One item of the panel and, once it is shown, its control.</summary>
    public sealed class ViewItem(TSource source)
    {
        public TSource Source { get; } = source;
        public TControl? Control { get; internal set; }
        public bool HasControl => Control != null;
        /// <summary>Where the control was last arranged, in panel coordinates.</summary>
        public Rect<double> Bounds { get; internal set; }
    }

    /// <summary>
    /// The panel's only record of its items; after each sync it is in source order, and each
    /// control's Index equals its position here.
    /// </summary>
    private readonly List<ViewItem> _thumbnails = [];

    /// <summary>
    /// The callback moves the CollectionChanged subscription from the old source to the new one,
    /// then resyncs; a source without change notification is only reread when it is replaced.
    /// </summary>
    public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register(nameof(ItemsSource), typeof(IEnumerable), typeof(UniformViewPanel<TSource, TControl>),
        new FrameworkPropertyMetadata(null, static (s, e) => ((UniformViewPanel<TSource, TControl>)s).OnItemsSourceChanged((IEnumerable?)e.OldValue, (IEnumerable?)e.NewValue)));
    public IEnumerable? ItemsSource { get => (IEnumerable?)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }

    /// <summary>How many items one row holds.</summary>
    public static readonly DependencyProperty RowCapacityProperty = DependencyProperty.Register(nameof(RowCapacity), typeof(int), typeof(UniformViewPanel<TSource, TControl>),
        new FrameworkPropertyMetadata(1, FrameworkPropertyMetadataOptions.AffectsMeasure));
    public int RowCapacity { get => (int)GetValue(RowCapacityProperty); set => SetValue(RowCapacityProperty, value); }

    /// <summary>
    /// AffectsMeasure remeasures the panel, and the callback pushes the new value into controls
    /// that already exist; controls made later get it in SyncThumbnails.
    /// </summary>
    public static readonly DependencyProperty ViewSettingsProperty = DependencyProperty.Register(nameof(ViewSettings), typeof(IPanelViewSettings), typeof(UniformViewPanel<TSource, TControl>),
        new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsMeasure, static (s, _) => ((UniformViewPanel<TSource, TControl>)s).OnViewSettingsChanged()));
    public IPanelViewSettings? ViewSettings { get => (IPanelViewSettings?)GetValue(ViewSettingsProperty); set => SetValue(ViewSettingsProperty, value); }

    /// <summary>Raised after the panel has taken new view settings.</summary>
    public event Action<UniformViewPanel<TSource, TControl>>? ViewSettingsChanged;

    /// <summary>
    /// Binds two-way by default, so a bound view model sees clicks; each change refreshes the
    /// IsSelected flags.
    /// </summary>
    public static readonly DependencyProperty SelectedItemProperty = DependencyProperty.Register(nameof(SelectedItem), typeof(TSource), typeof(UniformViewPanel<TSource, TControl>),
        new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, static (s, _) => ((UniformViewPanel<TSource, TControl>)s).UpdateSelectionFlags()));
    public TSource? SelectedItem { get => (TSource?)GetValue(SelectedItemProperty); set => SetValue(SelectedItemProperty, value); }

    public static readonly DependencyProperty SelectedItemsProperty = DependencyProperty.Register(nameof(SelectedItems), typeof(IList<TSource>), typeof(UniformViewPanel<TSource, TControl>),
        new FrameworkPropertyMetadata(null, static (s, e) => ((UniformViewPanel<TSource, TControl>)s).OnSelectedItemsChanged(e.OldValue, e.NewValue)));
    public IList<TSource>? SelectedItems { get => (IList<TSource>?)GetValue(SelectedItemsProperty); set => SetValue(SelectedItemsProperty, value); }

    /// <summary>Context menu given to every control.</summary>
    public static readonly DependencyProperty ThumbnailContextMenuProperty = DependencyProperty.Register(nameof(ThumbnailContextMenu), typeof(ContextMenu), typeof(UniformViewPanel<TSource, TControl>));
    public ContextMenu? ThumbnailContextMenu { get => (ContextMenu?)GetValue(ThumbnailContextMenuProperty); set => SetValue(ThumbnailContextMenuProperty, value); }

    protected UniformViewPanel()
    {
        // SetCurrentValue gives each panel its own collection instead of one default instance
        // shared by all panels, and leaves any binding on the property in place; it also fires
        // OnSelectedItemsChanged, which subscribes to the list.
        SetCurrentValue(SelectedItemsProperty, new ObservableCollection<TSource>());
        Focusable = true;
        // A transparent background makes the empty space around and below the controls
        // hit-testable, so mouse presses there still reach the panel.
        Background = System.Windows.Media.Brushes.Transparent;
    }

    /// <summary>The items in source order, with their controls.</summary>
    public IEnumerable<ViewItem> Thumbnails => _thumbnails;

    /// <summary>The items in source order; null before ItemsSource is set.</summary>
    public IList<TSource>? Items => ItemsSource == null ? null : _thumbnails.Select(t => t.Source).ToList();

    /// <summary>
    /// Matches by reference, so two equal but distinct objects are different items; when the source
    /// holds an item twice, the first one is returned.
    /// </summary>
    public ViewItem? FindThumbnail(TSource? item) => item == null ? null : _thumbnails.Find(t => ReferenceEquals(t.Source, item));

    /// <summary>Where the item's control was last arranged; an empty rectangle when it has none.</summary>
    public Rect<double> GetThumbnailBounds(TSource item) => FindThumbnail(item)?.Bounds ?? default;

    /// <summary>Called once for each new control, after its source, index and view settings are set.</summary>
    protected virtual void OnSetupThumbnailControl(TControl thumbnailControl, TSource item) { }

    /// <summary>Selects the clicked control's item: alone, or toggled in the selection with Ctrl.</summary>
    protected virtual void OnThumbnailClicked(TControl thumbnail, ModifierKeys modifierKeys)
    {
        if (thumbnail.Source is not TSource item)
            return;
        // With Ctrl but no SelectedItems, the else branch runs, where the null-conditional calls
        // do nothing and only SelectedItem is set.
        if (modifierKeys.HasFlag(ModifierKeys.Control) && SelectedItems != null)
        {
            // Remove returns false when the item is absent, so one call toggles it: with [A, B]
            // selected, Ctrl-clicking B leaves [A] and SelectedItem A; Ctrl-clicking C then gives
            // [A, C] and SelectedItem C.
            if (!SelectedItems.Remove(item))
                SelectedItems.Add(item);
            // SelectedItem follows the last item left in the list, and becomes null once the list
            // is empty.
            SetCurrentValue(SelectedItemProperty, SelectedItems.LastOrDefault());
        }
        else
        {
            SelectedItems?.Clear();
            SelectedItems?.Add(item);
            SetCurrentValue(SelectedItemProperty, item);
        }
        // Called explicitly because setting SelectedItem to its current value fires no callback,
        // and SelectedItems may not raise change events.
        UpdateSelectionFlags();
    }

    /// <summary>A right-click on an unselected control selects it before its menu opens.</summary>
    protected virtual void OnThumbnailMenuOpening(TControl thumbnail, ModifierKeys modifierKeys)
    {
        // Right-clicking an item that is already selected keeps a multiple selection, so the menu
        // acts on all of it; the modifier keys pass through, so Ctrl-right-click adds the item.
        if (thumbnail.Source is TSource item && SelectedItems?.Contains(item) != true)
            OnThumbnailClicked(thumbnail, modifierKeys);
    }

    private void OnItemsSourceChanged(IEnumerable? oldSource, IEnumerable? newSource)
    {
        if (oldSource is INotifyCollectionChanged oldObservable)
            oldObservable.CollectionChanged -= ItemsSource_CollectionChanged;
        if (newSource is INotifyCollectionChanged newObservable)
            newObservable.CollectionChanged += ItemsSource_CollectionChanged;
        SyncThumbnails();
    }

    /// <summary>
    /// Every kind of change, Reset included, leads to a full resync; the event details are not
    /// used.
    /// </summary>
    private void ItemsSource_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e) => SyncThumbnails();

    /// <summary>Matches the items to the source: keeps the controls of items still there, tears down the rest.</summary>
    private void SyncThumbnails()
    {
        // Entries that are not TSource are skipped; a null source yields an empty list, so every
        // control is torn down.
        var items = ItemsSource?.OfType<TSource>().ToList() ?? [];
        var kept = new List<ViewItem>(items.Count);
        // A working copy that matching consumes; whatever is left afterwards is removed. Example:
        // old [A, B, C] and source [C, A] keep the ViewItems for C and A, and only B is torn down.
        var old = new List<ViewItem>(_thumbnails);
        foreach (var item in items)
        {
            // An item the source holds twice gets a control for each time.
            var existing = old.FindIndex(t => ReferenceEquals(t.Source, item));
            if (existing >= 0)
            {
                kept.Add(old[existing]);
                old.RemoveAt(existing);
            }
            else
            {
                kept.Add(new ViewItem(item));
            }
        }
        foreach (var removed in old)
        {
            if (removed.Control is { } control)
            {
                control.TearDown();
                InternalChildren.Remove(control);
            }
            // Removed items also leave the selection, which raises a change through
            // SelectedItems_CollectionChanged when that list is observable.
            SelectedItems?.Remove(removed.Source);
        }
        // Refills the existing list instead of replacing it, so the Thumbnails enumerable keeps
        // pointing at current data.
        _thumbnails.Clear();
        _thumbnails.AddRange(kept);
        for (var i = 0; i < _thumbnails.Count; i++)
        {
            var thumbnail = _thumbnails[i];
            if (thumbnail.Control == null)
            {
                // Source and view settings are set at construction; the control is added to
                // InternalChildren before OnSetupThumbnailControl runs, so subclasses receive a
                // child that is already attached.
                var control = new TControl { Source = thumbnail.Source, ViewSettings = ViewSettings! };
                thumbnail.Control = control;
                control.Index = i;
                InternalChildren.Add(control);
                OnSetupThumbnailControl(control, thumbnail.Source);
            }
            // Reused controls are renumbered too, because inserts and removals shift positions.
            thumbnail.Control.Index = i;
        }
        // A SelectedItem whose item has gone is cleared; SetCurrentValue keeps any binding on it.
        if (SelectedItem != null && FindThumbnail(SelectedItem) == null)
            SetCurrentValue(SelectedItemProperty, null);
        UpdateSelectionFlags();
        // The item count may have changed, so layout must run again; RowCapacity and ViewSettings
        // trigger this themselves through AffectsMeasure.
        InvalidateMeasure();
    }

    private void OnViewSettingsChanged()
    {
        foreach (var thumbnail in _thumbnails)
        {
            if (thumbnail.Control is { } control)
                control.ViewSettings = ViewSettings!;
        }
        ViewSettingsChanged?.Invoke(this);
    }

    private void OnSelectedItemsChanged(object? oldValue, object? newValue)
    {
        if (oldValue is INotifyCollectionChanged oldObservable)
            oldObservable.CollectionChanged -= SelectedItems_CollectionChanged;
        if (newValue is INotifyCollectionChanged newObservable)
            newObservable.CollectionChanged += SelectedItems_CollectionChanged;
        UpdateSelectionFlags();
    }

    private void SelectedItems_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e) => UpdateSelectionFlags();

    private void UpdateSelectionFlags()
    {
        foreach (var thumbnail in _thumbnails)
        {
            if (thumbnail.Control is { } control)
                control.IsSelected = ReferenceEquals(thumbnail.Source, SelectedItem) || SelectedItems?.Contains(thumbnail.Source) == true;
        }
    }

    /// <summary>The width of one column for the given panel width.</summary>
    private double ColumnWidth(double width) => double.IsInfinity(width) || width <= 0 ? 0 : width / RowCapacity;

    protected override Size MeasureOverride(Size availableSize)
    {
        // An unbounded or zero width gives columns of width 0, so aspect heights become 0 and rows
        // are only as tall as the controls' desired heights.
        var columnWidth = ColumnWidth(availableSize.Width);
        double height = 0, rowHeight = 0;
        for (var i = 0; i < _thumbnails.Count; i++)
        {
            var thumbnail = _thumbnails[i];
            if (thumbnail.Control is not { } control)
                continue;
            // Unbounded height lets each control report its natural height.
            control.Measure(new Size(columnWidth, double.PositiveInfinity));
            rowHeight = Math.Max(rowHeight, Math.Max(control.DesiredSize.Height, AspectHeight(thumbnail.Source, columnWidth)));
            // A row closes at every RowCapacity-th item and at the last one: five items with
            // RowCapacity 2 close rows after indexes 1, 3 and 4, giving three rows.
            if ((i + 1) % RowCapacity == 0 || i == _thumbnails.Count - 1)
            {
                height += rowHeight;
                rowHeight = 0;
            }
        }
        // The full available width is claimed, or 0 when it is unbounded; the height is the sum of
        // the row heights.
        return new Size(double.IsInfinity(availableSize.Width) ? 0 : availableSize.Width, height);
    }

    protected override Size ArrangeOverride(Size finalSize)
    {
        // Row heights are worked out again from the desired sizes of the last measure, now using
        // the final width.
        var columnWidth = ColumnWidth(finalSize.Width);
        double top = 0;
        for (var rowStart = 0; rowStart < _thumbnails.Count; rowStart += RowCapacity)
        {
            var row = _thumbnails.Skip(rowStart).Take(RowCapacity).ToList();
            // Example: a 600-wide panel with RowCapacity 3 has columns 200 wide; a 16:9 source
            // gives 200 / (16/9) = 112.5, and a control that wants 130 raises that row to 130.
            var rowHeight = row.Max(t => Math.Max(t.Control?.DesiredSize.Height ?? 0, AspectHeight(t.Source, columnWidth)));
            for (var column = 0; column < row.Count; column++)
            {
                var bounds = new Rect<double>(column * columnWidth, top, columnWidth, rowHeight);
                // Every item in a row gets the same height, so the cells line up.
                row[column].Bounds = bounds;
                row[column].Control?.Arrange(new Rect(bounds.Position.X, bounds.Position.Y, bounds.Size.X, bounds.Size.Y));
            }
            top += rowHeight;
        }
        return finalSize;
    }

    /// <summary>
    /// A ratio of zero or less gives 0, leaving the height to the control's desired size.
    /// </summary>
    private static double AspectHeight(TSource source, double width) => source.ThumbnailAspectRatio > 0 ? width / source.ThumbnailAspectRatio : 0;

    protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
    {
        base.OnMouseLeftButtonDown(e);
        // Focus is taken after the base handler, so a click on a control or on empty space gives
        // the panel keyboard focus; the constructor made it focusable.
        Focus();
    }
}
