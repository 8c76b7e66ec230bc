using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using ProPresenter.UI.Common.Interface;

namespace ProPresenter.UI.Common.WPFToolKit
{
    /// <summary>
    /// Data grid of the program's views.
    /// </summary>
    public class RVDataGrid : DataGrid, IRVControl
    {
        /// <summary>The nearest visual ancestor of the element that is a <typeparamref name="T"/> (such as the row of a clicked cell); null if none.</summary>
        public static T FindVisualParent<T>(DependencyObject element) where T : class
        {
            return RVHelper.FindVisualParent<T>(element);
        }

        /// <summary>The row of the item at this index, scrolled into view so it is generated; null for an index out of range.</summary>
        /// <summary>The headers of the columns now hidden, joined with ';'.</summary>
        public string ColumnsToHide
        {
            get
            {
                return string.Join(";", Columns.Where(column => column.Visibility != Visibility.Visible).Select(column => Convert.ToString(column.Header)));
            }
        }

        public DataGridRow GetRow(int index)
        {
            if (index < 0 || index >= Items.Count)
                return null;
            DataGridRow row = (DataGridRow)ItemContainerGenerator.ContainerFromIndex(index);
            if (row == null)
            {
                UpdateLayout();
                ScrollIntoView(Items[index]);
                row = (DataGridRow)ItemContainerGenerator.ContainerFromIndex(index);
            }
            return row;
        }

        /// <summary>The cell of this row and column; null where the row or column is not there.</summary>
        public DataGridCell GetCell(int rowIndex, int columnIndex)
        {
            DataGridRow row = GetRow(rowIndex);
            if (row == null || columnIndex < 0 || columnIndex >= Columns.Count)
                return null;
            System.Windows.Controls.Primitives.DataGridCellsPresenter presenter = null;
            foreach (var child in RVHelper.FindVisualChildren<System.Windows.Controls.Primitives.DataGridCellsPresenter>(row))
            {
                presenter = child;
                break;
            }
            if (presenter == null)
            {
                row.ApplyTemplate();
                foreach (var child in RVHelper.FindVisualChildren<System.Windows.Controls.Primitives.DataGridCellsPresenter>(row))
                {
                    presenter = child;
                    break;
                }
            }
            if (presenter == null)
                return null;
            DataGridCell cell = (DataGridCell)presenter.ItemContainerGenerator.ContainerFromIndex(columnIndex);
            if (cell == null)
            {
                ScrollIntoView(row.Item, Columns[columnIndex]);
                cell = (DataGridCell)presenter.ItemContainerGenerator.ContainerFromIndex(columnIndex);
            }
            return cell;
        }
    }
}
