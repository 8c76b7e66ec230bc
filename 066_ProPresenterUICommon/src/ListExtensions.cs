using System.Collections;

namespace ProPresenter.UI.Common
{
    /// <summary>
    /// Adding many items at once to the untyped lists of the controls (e.g. a list view's SelectedItems).
    /// </summary>
    public static class ListExtensions
    {
        public static void AddRange(this IList list, IEnumerable items)
        {
            foreach (object item in items)
            {
                list.Add(item);
            }
        }
    }
}
