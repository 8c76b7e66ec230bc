/*
 * Get-only record of a drop in the props UI: the dropped items, the target element, an insertion
 * index, and whether the drop falls before the target or outside it.
 */
using System.Windows;

namespace ProPresenter.UI.Props
{
    public class PropsDropParameter
    {
        public System.Collections.IEnumerable DroppedItems { get; }

        public FrameworkElement Target { get; }

        public int DropIndex { get; }

        public bool DropBefore { get; }

        public bool DropOutside { get; }

        /// <summary>
        /// The argument order differs from the property order: the index comes before the target.
        /// </summary>
        public PropsDropParameter(System.Collections.IEnumerable droppedItems, int dropIndex, FrameworkElement target, bool dropBefore, bool dropOutside)
        {
            DroppedItems = droppedItems;
            DropIndex = dropIndex;
            Target = target;
            DropBefore = dropBefore;
            DropOutside = dropOutside;
        }
    }
}
