/*
 * Carries the details of a drop onto the macro view: the dropped items, the element they landed
 * on, and two flags that say whether they go before that element or outside it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Collections;

namespace ProPresenter.UI.Macros
{
    public class MacroDropParameter
    {
        public IEnumerable DroppedItems { get; }
        public FrameworkElement Target { get; }
        public bool DropBefore { get; }
        public bool DropOutside { get; }
        public MacroDropParameter(IEnumerable droppedItems, FrameworkElement target, bool dropBefore, bool dropOutside)
        {
            DroppedItems = droppedItems;
            Target = target;
            DropBefore = dropBefore;
            DropOutside = dropOutside;
        }
    }
}
