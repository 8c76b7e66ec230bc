/*
 * Orders media playlist items for a WPF grid column sort. On every comparison it reads the
 * column's header text to pick the field and its current sort direction to decide operand order.
 * Descending is produced by swapping the two operands rather than negating the result.
 */
using System.Collections;
using System.ComponentModel;
using ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine.Entities;
using System.Windows.Controls;

namespace ProPresenter.UI.Tools
{
	public class MediaItemComparer : IComparer
	{
		private DataGridColumn _col;

		public MediaItemComparer(DataGridColumn column)
		{
			this._col = column;
		}

		public int Compare(object x, object y)
		{
			int result = 0;
            if ((x is RVMediaPlaylistItem) && (y is RVMediaPlaylistItem))
			{
				RVMediaPlaylistItem clipData = x as RVMediaPlaylistItem;
				RVMediaPlaylistItem clipData2 = y as RVMediaPlaylistItem;
				// A column with no sort direction yet (null) is treated as ascending.
				ListSortDirection listSortDirection = this._col.SortDirection ?? ListSortDirection.Ascending;
				string text = this._col.Header.ToString();
				if (text != null)
				{
					// Any header other than "Name" or "Path" leaves the result at 0, so every pair
					// of items compares equal.
					if (!(text == "Name"))
					{
						if (text == "Path")
						{
							if (listSortDirection == ListSortDirection.Ascending)
							{
								result = StringLogicalComparer.Compare(clipData.MediaCueItem.MediaPath, clipData2.MediaCueItem.MediaPath);
							}
							else
							{
								result = StringLogicalComparer.Compare(clipData2.MediaCueItem.MediaPath, clipData.MediaCueItem.MediaPath);
							}
						}
					}
					else
					{
						if (listSortDirection == ListSortDirection.Ascending)
						{
							result = StringLogicalComparer.Compare(clipData.Name, clipData2.Name);
						}
						else
						{
							result = StringLogicalComparer.Compare(clipData2.Name, clipData.Name);
						}
					}
				}
			}
			else
			{
				// If either value is not a playlist item, the result is -1 whichever order the two
				// are passed in.
				result = -1;
			}
			return result;
		}
	}
}
