using System.Collections.Generic;
using ProPresenter.BO.RenderingEngine.Entities.Interface;

namespace ProPresenter.UI.Plugin.ViewModel
{
    /// <summary>
    /// Distinct equal comparer for IRVPlaylistItem. 
    /// whether two IRVPlaylistItems are equal or not will be determined by comparing there Path property
    /// </summary>
    internal class DistinctItemComparer : IEqualityComparer<IRVPlaylistItem>
    {
        #region IEqualityComparer<RVPlaylistItem> Members

        /// <summary>
        /// Two items are equal when their Path values compare as equal. GetHashCode hashes the same
        /// Path, so both must change together.
        /// </summary>
        public bool Equals(IRVPlaylistItem x, IRVPlaylistItem y)
        {
            return x.Path.CompareTo(y.Path) == 0;
        }

        public int GetHashCode(IRVPlaylistItem obj)
        {
            return obj.Path.GetHashCode();
        }

        #endregion
    }
}
