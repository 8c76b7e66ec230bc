/*
 * Orders RVPresentationInfo rows of a DataGrid column by Name with StringLogicalComparer, and
 * treats a null Name as empty. The column's current SortDirection picks the order: null or
 * Ascending compares x to y, while Descending swaps the operands.
 */
using ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine.Entities;
using System.Collections;
using System.ComponentModel;
using System.Windows.Controls;

namespace ProPresenter.UI.Plugin
{
    public class PresentationInfoComparer : IComparer
    {
        DataGridColumn _col;

        public PresentationInfoComparer(DataGridColumn column)
        {
            _col = column;
        }

        public int Compare(object x, object y)
        {
            if (x is RVPresentationInfo && y is RVPresentationInfo) {
                int value = 0;
                RVPresentationInfo item1 = (x as RVPresentationInfo);
                RVPresentationInfo item2 = (y as RVPresentationInfo);

                // A column with no sort direction yet (null) sorts ascending.
                if (_col.SortDirection == null ||
                    _col.SortDirection == System.ComponentModel.ListSortDirection.Ascending)
                {
                    value = StringLogicalComparer.Compare(item1.Name ?? "", item2.Name ?? "");
                }
                else
                {
                    value = StringLogicalComparer.Compare(item2.Name ?? "", item1.Name ?? "");
                }

                return value;
            }
            else
            {
                // Any pair where either item is not an RVPresentationInfo yields -1, so x is
                // placed before y.
                return -1;
            }
        }
    }
}
