/*
 * Orders RVMediaPlaylistItem objects by name for a sort in the direction fixed when the comparer
 * is built, handing the string ordering to StringLogicalComparer.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine.Entities;

namespace ProPresenter.UI.Plugin
{
    public class RVSortNaturally : IComparer
    {     
        private ListSortDirection _listSortDir;

        public ListSortDirection Direction { get { return _listSortDir; } }
        public RVSortNaturally(ListSortDirection sortDir)
        {
            _listSortDir = sortDir;
        }

        public int Compare(Object x, Object y)
        {

            // Any pair in which either object is not an RVMediaPlaylistItem skips this block and
            // falls through to -1.
            if(x is RVMediaPlaylistItem && y is RVMediaPlaylistItem)
            {
                int result = 0;
                RVMediaPlaylistItem val1 = x as RVMediaPlaylistItem;
                RVMediaPlaylistItem val2 = y as RVMediaPlaylistItem;


                if(_listSortDir == ListSortDirection.Ascending)
                {
                    // A null Name is replaced with an empty string before it reaches the comparer.
                    result = StringLogicalComparer.Compare(val1.Name ?? "", val2.Name ?? "");
                }
                else
                {
                    // Descending order swaps the arguments rather than negating the result.
                    result = StringLogicalComparer.Compare(val2.Name ?? "", val1.Name ?? "");
                }

                return result;
            }

            return -1;
        }
    }
}
