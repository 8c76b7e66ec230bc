/*
 * Reports whether a DataGrid row is the active one by comparing the row's own index with a bound
 * index. The values are the active index, the RVDataGrid and the DataGridRow, in that order. If
 * any of the three is UnsetValue, the result is false.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Controls.Primitives;
using System.Windows.Controls;
using ProPresenter.UI.Common.WPFToolKit;
using System.Globalization;
using ProPresenter.BO.RenderingEngine;

namespace ProPresenter.UI.SlideEditor
{
    public class RVActiveDataGridRowConvertor : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (!values[0].Equals(DependencyProperty.UnsetValue) &&
                !values[1].Equals(DependencyProperty.UnsetValue) &&
                !values[2].Equals(DependencyProperty.UnsetValue))
            {
                // Once the UnsetValue checks pass, values[0] must be a boxed int, or the cast
                // throws.
                int index = (int)values[0];

                RVDataGrid dataGrid = values[1] as RVDataGrid;
                DataGridRow row = values[2] as DataGridRow;

                bool isActive = false;

                if (dataGrid != null && row != null)
                {
                    // GetIndex gives the position of the row's item in the grid's items, so the
                    // bound index has to be counted the same way for the two to match.
                    int index2 = row.GetIndex();

                    isActive = index.Equals(index2);
                }
                return isActive;
            }
            return false;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
