/*
 * Holds the available utility view types in a collection that is read-only to outside code, while
 * letting drag-and-drop reorder it and letting Reset swap in a whole new set through the inner
 * Collection.
 */
using System.Collections.Generic;
using System.Linq;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;

namespace ProPresenter.DO
{
    public class UtilityViewTypeCollection : ImmutableObservableCollection<UtilityViewType>, IDragDropCollection<UtilityViewType>
    {
        public UtilityViewTypeCollection(IEnumerable<UtilityViewType> availableViewTypes)
            : base(availableViewTypes)
        {
        }

        public void DraggedFrom(IEnumerable<UtilityViewType> items)
        {
        }

        public void DroppedInto(IEnumerable<UtilityViewType> items, int index, bool isCopy)
        {
        }

        public void MoveTo(IEnumerable<UtilityViewType> items, int index)
        {
            Collection.MoveTo(items, index);
        }

        public void Reset(List<UtilityViewType> utilityViewTabs)
        {
            // Removes every current item before adding the supplied list, so afterwards the
            // collection holds only the new tabs, in the given order.
            Collection.RemoveRange(Collection);
            Collection.AddRange(utilityViewTabs.ToArray(), true);
        }
    }
}
