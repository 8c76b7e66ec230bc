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
    }
}
