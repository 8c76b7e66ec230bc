/*
 * Orders RVPresentationInfo items by name with a logical string comparison. It reads the bound
 * column's sort direction on every call, so a null direction sorts the same as ascending.
 */
using System.Collections;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.UI.Common;
using ProPresenter.UI.Plugin.View.Preferences.Library;

namespace ProPresenter.UI.Plugin
{
    public class AudioInfoComparer : IComparer
    {
        private DataGridColumn _col;

        public AudioInfoComparer(DataGridColumn column)
        {
            _col = column;
        }

        public int Compare(object x, object y)
        {
            if (x is RVPresentationInfo && y is RVPresentationInfo)
            {
                int returnValue = 0;
                // A null Name is compared as an empty string on either side.
                var item1 = x as RVPresentationInfo;
                var item2 = y as RVPresentationInfo;
                if (_col.SortDirection == null || _col.SortDirection == ListSortDirection.Ascending)
                {
                    returnValue = ProPresenter.BO.Common.StringLogicalComparer.Compare(item1.Name ?? "", item2.Name ?? "");

                }
                else
                {
                    // Passing the names in swapped order inverts the result, which gives the
                    // descending order without negating the comparer's return value.
                    returnValue = ProPresenter.BO.Common.StringLogicalComparer.Compare(item2.Name ?? "", item1.Name ?? "");
                }

                return returnValue;
            }

            return -1;
        }
    }
}
