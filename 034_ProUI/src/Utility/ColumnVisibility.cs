/*
 * An attached property that, when true on a DataGrid, puts a context menu on the grid's column
 * headers with one checkable item per column; clicking an item toggles that column between Visible
 * and Collapsed. Each grid gets one menu, created on first use. The menu is rebuilt when the
 * property changes and again on each Loaded of the grid, because the header presenter is looked up
 * in the visual tree and may be absent before load.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Pro.UI.Utility;

public static class ColumnVisibility
{
    private const string ToggleColumnVisibiliityPropertyName = "ToggleColumnVisibility";

    /// <summary>
    /// One menu per grid, held weakly so that an entry goes away once its grid is no longer
    /// reachable.
    /// </summary>
    private static ConditionalWeakTable<DataGrid, ContextMenu> _dataGridColumnContextMenu = new ConditionalWeakTable<DataGrid, ContextMenu>();
    public static readonly DependencyProperty ToggleColumnVisibilityProperty = DependencyProperty.RegisterAttached(
        ToggleColumnVisibiliityPropertyName, typeof(bool), typeof(ColumnVisibility), new PropertyMetadata(false, OnToggleColumnVisibilityChanged));

    public static bool GetToggleColumnVisibility(DependencyObject obj)
    {
        return (bool)obj.GetValue(ToggleColumnVisibilityProperty);
    }

    public static void SetToggleColumnVisibility(DependencyObject obj, bool value)
    {
        obj.SetValue(ToggleColumnVisibilityProperty, value);
    }

    static void OnToggleColumnVisibilityChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        // The cast throws if the property is set on anything other than a DataGrid.
        DataGrid datagrid = (DataGrid)d;
        SetDataGridColumnContextMenu(datagrid, e.NewValue is bool visible && visible);
    }

    static void SetDataGridColumnContextMenu(DataGrid datagrid, bool canToggleVisibility)
    {
        var contextMenu = GetColumnsContextMenu(datagrid);
        // A grid with no columns is left as it is: no items are built, and the header menu is
        // neither set nor cleared.
        if (datagrid.Columns.Any())
        {
            var list = new List<MenuItem>();
            foreach (var column in datagrid.Columns)
            {
                MenuItem item = new MenuItem();
                item.Header = column.Header;
                item.DataContext = column;
                item.Click += MenuItem_Click;
                // Items start checked only for columns that are currently visible, and each
                // rebuild reads the visibility again.
                item.IsChecked = column.Visibility == Visibility.Visible;
                list.Add(item);
            }
            contextMenu.ItemsSource = list;

            DataGridColumnHeadersPresenter dataGridColumnHeadersPresenter = datagrid.FindVisualChild<DataGridColumnHeadersPresenter>();
            if (dataGridColumnHeadersPresenter != null)
            {
                // Setting the property to false removes the menu from the headers but keeps the
                // menu and its stored entry.
                dataGridColumnHeadersPresenter.ContextMenu = canToggleVisibility ? contextMenu : null;
            }
        }
    }

    private static void MenuItem_Click(object sender, RoutedEventArgs e)
    {
        if (sender is MenuItem menu)
        {
            if (menu.DataContext is DataGridColumn column)
            {
                // Visibility toggles between Visible and Collapsed, and a Hidden column becomes
                // Visible. The check mark is flipped alongside it.
                column.Visibility = column.Visibility == Visibility.Visible ? Visibility.Collapsed : Visibility.Visible;
                menu.IsChecked = !menu.IsChecked;
            }
        }
    }
    static ContextMenu GetColumnsContextMenu(DataGrid d)
    {
        if (_dataGridColumnContextMenu.TryGetValue(d, out ContextMenu contextMenu))
        {
            return contextMenu;
        }
        contextMenu = new ContextMenu();
        _dataGridColumnContextMenu.Add(d, contextMenu);
        // The Loaded handler is hooked only once, when the menu is first created, so each later
        // load rebuilds the menu with the current property value.
        d.Loaded += DataGrid_Loaded;

        return contextMenu;
    }

    private static void DataGrid_Loaded(object sender, RoutedEventArgs e)
    {
        if (sender is DataGrid dataGrid)
        {
            SetDataGridColumnContextMenu(dataGrid, GetToggleColumnVisibility(dataGrid));
        }
    }
}
