/*
 * A DataGrid base that keeps its own selection in SelectedDataGridItem and the
 * SelectedDataGridItems collection and writes it onto row containers of type I. Mouse clicks work
 * out a new selection through SelectionHelper using the current keyboard modifiers. SetSelection
 * and DeselectAll update both properties while _ignoreSelectionChanges holds back the refreshes
 * that those updates trigger, then run a single refresh. UpdateSelectedDataGridItems then marks
 * each generated row through SetIsSelected. The DataGridRow class below coerces IsSelected back to
 * its current value unless the change comes through SetIsSelected, so the grid's built-in
 * selection cannot alter row state. The grid can also focus a newly added item and invoke Rename
 * on it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Pro.Common.Collections;
using Pro.Common.Utility;
using Pro.UI.Commands;
using Pro.UI.Utility;

namespace Pro.UI.Controls;

public abstract class DataGridBase<T, I> : DataGrid
    where I : DataGridRow, new()
    where T : class
{
    /// <summary>
    /// When true on a loaded grid, the first item of the next addition is focused and Rename is
    /// invoked once its row exists, after which the flag resets to false.
    /// </summary>
    public static readonly DependencyProperty RenameNextItemProperty = DependencyProperty.Register(
        nameof(RenameNextItem), typeof(bool), typeof(DataGridBase<T, I>));

    /// <summary>
    /// Two-way by default; every change refreshes the row selection states.
    /// </summary>
    public static readonly DependencyProperty SelectedDataGridItemProperty =
        DependencyProperty.Register(nameof(SelectedDataGridItem), typeof(T), typeof(DataGridBase<T, I>),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, SelectedDataGridItemChanged));

    /// <summary>
    /// Each grid gets its own default collection in its constructor unless one is set.
    /// </summary>
    public static readonly DependencyProperty SelectedDataGridItemsProperty = DependencyProperty.Register(
        nameof(SelectedDataGridItems), typeof(ObservableCollection<T>), typeof(DataGridBase<T, I>),
        new FrameworkPropertyMetadata(null, SelectedDataGridItemsChanged));

    /// <summary>
    /// True selects on left button up, false on left button down.
    /// </summary>
    public static readonly DependencyProperty SelectOnMouseUpProperty =
        DependencyProperty.Register(nameof(SelectOnMouseUp), typeof(bool), typeof(DataGridBase<T, I>), new FrameworkPropertyMetadata(true));

    public static readonly DependencyProperty DeselectOnLostFocusProperty = DependencyProperty.Register(
        nameof(DeselectOnLostFocus), typeof(bool), typeof(DataGridBase<T, I>));

    /// <summary>
    /// When false, Enter and Return are swallowed in preview unless they come from a TextBox.
    /// </summary>
    public static readonly DependencyProperty EnterKeySelectsNextRowProperty = DependencyProperty.Register(
        nameof(EnterKeySelectsNextRow), typeof(bool), typeof(DataGridBase<T, I>), new FrameworkPropertyMetadata(true));

    public bool RenameNextItem
    {
        get => (bool)GetValue(RenameNextItemProperty);
        set => SetValue(RenameNextItemProperty, value);
    }

    public T SelectedDataGridItem
    {
        get => (T)GetValue(SelectedDataGridItemProperty);
        set => SetValue(SelectedDataGridItemProperty, value);
    }

    public ObservableCollection<T> SelectedDataGridItems
    {
        get => (ObservableCollection<T>)GetValue(SelectedDataGridItemsProperty);
        set => SetValue(SelectedDataGridItemsProperty, value);
    }

    public bool SelectOnMouseUp
    {
        get => (bool)GetValue(SelectOnMouseUpProperty);
        set => SetValue(SelectOnMouseUpProperty, value);
    }

    public bool DeselectOnLostFocus
    {
        get => (bool)GetValue(DeselectOnLostFocusProperty);
        set => SetValue(DeselectOnLostFocusProperty, value);
    }

    public bool EnterKeySelectsNextRow
    {
        get => (bool)GetValue(EnterKeySelectsNextRowProperty);
        set => SetValue(EnterKeySelectsNextRowProperty, value);
    }

    /// <summary>
    /// Set while SetSelection or DeselectAll changes both selection properties, so the change
    /// callbacks do not refresh rows from a half-updated state.
    /// </summary>
    private bool _ignoreSelectionChanges;

    private static void SelectedDataGridItemChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        ((DataGridBase<T, I>)d).UpdateSelectedDataGridItems();
    }

    private static void SelectedDataGridItemsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        ((DataGridBase<T, I>)d).OnSelectedDataGridItemsChanged(e.OldValue as ObservableCollection<T>, e.NewValue as ObservableCollection<T>);
    }

    static DataGridBase()
    {
        // Every derived grid defaults to single selection in the built-in DataGrid model.
        SelectionModeProperty.OverrideMetadata(typeof(DataGridBase<T, I>), new FrameworkPropertyMetadata(DataGridSelectionMode.Single));
    }

    public DataGridBase()
    {
        // Setting the collection here runs SelectedDataGridItemsChanged, which subscribes to its
        // CollectionChanged; SetCurrentValue lets a value later set in XAML or by a binding
        // replace it.
        SetCurrentValue(SelectedDataGridItemsProperty, new ObservableCollection<T>());

        // Select all passes every item to SetSelection and is enabled only while the grid has
        // items.
        CommandBindings.Add(CommonApplicationCommands.SelectAllCommand, () => SetSelection(Items.Cast<T>()), () => HasItems);
        CommandBindings.Add(CommonApplicationCommands.DeselectAll, DeselectAll, () => SelectedDataGridItems?.Any() == true);

        // Rows created later, as under virtualization, get their selection state from this
        // handler.
        ItemContainerGenerator.StatusChanged += ItemContainerGenerator_StatusChanged;

        // The grid itself does not take keyboard focus.
        Focusable = false;
    }

    protected override void OnPreviewKeyDown(KeyEventArgs e)
    {
        // Handled is written on every key, so it is true only for Enter or Return outside a
        // TextBox when EnterKeySelectsNextRow is false.
        e.Handled = !EnterKeySelectsNextRow
                    && !(e.OriginalSource is TextBox)
                    && (e.Key == Key.Enter || e.Key == Key.Return);
    }

    protected override DependencyObject GetContainerForItemOverride()
    {
        return new I();
    }

    protected override bool IsItemItsOwnContainerOverride(object item)
    {
        return item is I;
    }

    protected override void OnItemsChanged(NotifyCollectionChangedEventArgs e)
    {
        base.OnItemsChanged(e);

        // Only additions after load are considered, so the initial population never triggers a
        // rename.
        if (IsLoaded && RenameNextItem)
        {
            var newItem = e.NewItems?.Cast<T>().FirstOrDefault();
            
            if (newItem != null)
            {
                // The new item's row may not be generated yet, so the wait runs on generator
                // status changes.
                ItemContainerGenerator.StatusChanged += OnStatusChanged;
            }

            void OnStatusChanged(object sender, EventArgs arg)
            {
                // Runs on each status change until the row exists, then detaches so it fires once.
                var container = (I)ItemContainerGenerator.ContainerFromItem(newItem);

                if (container != null)
                {
                    ItemContainerGenerator.StatusChanged -= OnStatusChanged;

                    // A row that is not yet loaded is renamed from its Loaded event instead.
                    if (container.IsLoaded)
                    {
                        RenamePerson(container);
                    }
                    else
                    {
                        container.Loaded += OnContainerLoaded;
                    }
                }
            }

            void OnContainerLoaded(object sender, RoutedEventArgs arg)
            {
                if (sender is I item)
                {
                    item.Loaded -= OnContainerLoaded;
                    RenamePerson(item);
                }
            }
        }

        void RenamePerson(I item)
        {
            item.Focus();
            CommonApplicationCommands.Rename.Invoke();
            // Resetting the flag makes the rename apply to a single added item.
            RenameNextItem = false;
        }
    }

    protected override void OnSelectionChanged(SelectionChangedEventArgs e)
    {
        base.OnSelectionChanged(e);

        // Scrolls to the last item added to the built-in selection.
        if (e.AddedItems?.Cast<T>().LastOrDefault() is { } newItem)
        {
            ScrollIntoView(newItem);
        }
    }

    /// <summary>
    /// Moves the CollectionChanged subscription from the old collection to the new one, so edits
    /// made to a bound collection refresh the rows.
    /// </summary>
    private void OnSelectedDataGridItemsChanged(ObservableCollection<T> oldValue, ObservableCollection<T> newValue)
    {
        if (oldValue != null)
        {
            oldValue.CollectionChanged -= OnSelectedItemsChanged;
        }

        if (newValue != null)
        {
            newValue.CollectionChanged += OnSelectedItemsChanged;
        }

        UpdateSelectedDataGridItems();
    }

    private void OnSelectedItemsChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
        UpdateSelectedDataGridItems();
    }

    protected override void OnPreviewMouseRightButtonDown(MouseButtonEventArgs e)
    {
        // Swallowing right button down keeps the built-in grid from changing selection; right
        // clicks are handled on button up.
        e.Handled = true;
    }

    protected override void OnPreviewMouseLeftButtonDown(MouseButtonEventArgs e)
    {
        if (!SelectOnMouseUp)
        {
            UpdateSelection(e);
        }
    }

    protected override void OnPreviewMouseLeftButtonUp(MouseButtonEventArgs e)
    {
        // A left click that hits no row clears the selection.
        if (ShouldDeselectOnMouseUp(e))
        {
            DeselectAll();
            Focus();
        }
        else if (SelectOnMouseUp)
        {
            UpdateSelection(e);
        }
    }

    /// <summary>
    /// By default a click counts as off the rows when no ancestor of the hit element is of type I.
    /// </summary>
    protected virtual bool ShouldDeselectOnMouseUp(MouseButtonEventArgs e)
    {
        return e.FindHitElement<I>(this) == null;
    }

    protected override void OnPreviewMouseRightButtonUp(MouseButtonEventArgs e)
    {
        var container = (FrameworkElement)(e.OriginalSource as DependencyObject)?.FindVisualParent<I>(true);
        if (container?.DataContext is T item)
        {
            // A right click on an unselected item selects only that item; a right click on an
            // already selected item keeps the whole selection.
            if (SelectedDataGridItem != item && !(SelectedDataGridItems?.Contains(item) == true))
            {
                SetSelection([item]);
            }
        }
    }

    private void ItemContainerGenerator_StatusChanged(object sender, EventArgs e)
    {
        if (ItemContainerGenerator.Status == GeneratorStatus.ContainersGenerated)
        {
            // Passing false keeps container regeneration, such as while scrolling, from jumping
            // the view back to the selected item.
            UpdateSelectedDataGridItems(false);
        }
    }

    protected void SetSelection(IEnumerable<T> selectedItems)
    {
        _ignoreSelectionChanges = true;

        // The first item becomes the single selected item, or null when the sequence is empty.
        SetCurrentValue(SelectedDataGridItemProperty, selectedItems.FirstOrDefault());
        SelectedDataGridItems?.Clear();
        // Null entries are left out of the collection.
        SelectedDataGridItems?.AddRange(selectedItems.Where(i => i != null), true);

        _ignoreSelectionChanges = false;

        // One refresh after both properties are final.
        UpdateSelectedDataGridItems();
    }

    private void UpdateSelectedDataGridItems(bool scrollToSelectedItem = true)
    {
        if (_ignoreSelectionChanges)
        {
            return;
        }

        // A single item that is missing from a non-empty collection is cleared; with items {A,B}
        // and single item C, C becomes null, while an empty collection keeps the single item.
        if (SelectedDataGridItems is { Count: > 0 } && SelectedDataGridItem is { } && !SelectedDataGridItems.Contains(SelectedDataGridItem))
        {
            SetCurrentValue(SelectedDataGridItemProperty, null);
        }

        // Only generated rows are updated here; rows created later are set from the StatusChanged
        // handler.
        foreach (var item in Items)
        {
            if (ItemContainerGenerator.ContainerFromItem(item) is I dataGridItem)
            {
                ((DataGridRow)dataGridItem).SetIsSelected(item == SelectedDataGridItem || SelectedDataGridItems?.Cast<object>().Contains(item) == true);
            }
        }

        if (scrollToSelectedItem && SelectedDataGridItem is { })
        {
            ScrollIntoView(SelectedDataGridItem);
        }
    }

    private void UpdateSelection(MouseButtonEventArgs e)
    {
        var container = (FrameworkElement)(e.OriginalSource as DependencyObject)?.FindVisualParent<I>(true);
        if (container?.DataContext is not T item)
        {
            return;
        }

        // The prior selection is taken from the collection if it has items, else from the single
        // item, else empty; ToArray snapshots it because SetSelection clears the collection.
        var items = (IEnumerable<T>)Array.Empty<T>();
        if (SelectedDataGridItems?.Any() == true)
        {
            items = SelectedDataGridItems.ToArray();
        }
        else if (SelectedDataGridItem is { })
        {
            items = new[] { SelectedDataGridItem };
        }

        // ToArray makes SetSelection, which enumerates the result twice, work on one fixed result.
        SetSelection(SelectionHelper<T>.FindSelectedItems(Items.Cast<T>(), items, item, Keyboard.Modifiers).ToArray());
    }

    protected void DeselectAll()
    {
        // Follows the same suppress, change, refresh order as SetSelection.
        _ignoreSelectionChanges = true;

        SetCurrentValue(SelectedDataGridItemProperty, null);
        SelectedDataGridItems?.Clear();

        _ignoreSelectionChanges = false;

        UpdateSelectedDataGridItems();
    }
}

/// <summary>
/// The row type used by DataGridBase; within this namespace the name refers to this class rather
/// than the WPF row.
/// </summary>
public class DataGridRow : System.Windows.Controls.DataGridRow
{
    bool _canChangeSelection;

    static DataGridRow()
    {
        // The coerce callback returns the current IsSelected unless _canChangeSelection is set, so
        // clicks, keyboard input and two-way bindings cannot change selection.
        IsSelectedProperty.OverrideMetadata(typeof(DataGridRow), new FrameworkPropertyMetadata(false,
            FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
            null,
            (d, v) =>
            {
                var row = (DataGridRow)d;

                return row._canChangeSelection ? v : row.IsSelected;
            }));
    }

    internal void SetIsSelected(bool isSelected)
    {
        // Coercion runs during SetCurrentValue, so the flag only needs to stay open around that
        // one call.
        _canChangeSelection = true;

        SetCurrentValue(IsSelectedProperty, isSelected);

        _canChangeSelection = false;
    }
}
