/*
 * Orders RVPresentationInfo rows by name for a WPF DataGrid column. It reads the column's
 * SortDirection on each comparison, so one instance serves both directions, and null names count
 * as empty strings.
 */
using ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine.Entities;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Controls;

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
        int result = 0;
        RVPresentationInfo xInfo = x as RVPresentationInfo;
        RVPresentationInfo yInfo = y as RVPresentationInfo;

        // An unset SortDirection falls back to Ascending, the enum's default value; descending
        // order is produced by swapping the arguments.
        if (_col.SortDirection.GetValueOrDefault() == System.ComponentModel.ListSortDirection.Ascending)
        {
          result = StringLogicalComparer.Compare(xInfo.Name ?? "", yInfo.Name ?? "");
        }
        else
        {
          result = StringLogicalComparer.Compare(yInfo.Name ?? "", xInfo.Name ?? "");
        }

        return result;
      }

      return -1;
    }
  }
}
