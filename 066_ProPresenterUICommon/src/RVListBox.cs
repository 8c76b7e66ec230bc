using System.Windows;
using System.Windows.Controls;
using ProPresenter.UI.Common.Interface;

namespace ProPresenter.UI.Common
{
    /// <summary>
    /// List box whose items are <see cref="RVListBoxItem"/>s.
    /// </summary>
    public class RVListBox : ListBox, IRVControl
    {
        /// <summary>When true, the items defer selecting an already-selected item until the mouse button is released.</summary>
        public bool EnableSelectionOnMouseUp { get; set; }

        /// <summary>
        /// Scrolls the item into view once the list has laid out its items (through the dispatcher);
        /// with select, the item is selected too.
        /// </summary>
        public void DispatchScrollIntoView(object item, bool select)
        {
            if (item == null)
                return;
            Dispatcher.BeginInvoke(new System.Action(() =>
            {
                if (select)
                    SelectedItem = item;
                ScrollIntoView(item);
            }), System.Windows.Threading.DispatcherPriority.Loaded);
        }

        protected override DependencyObject GetContainerForItemOverride()
        {
            return new RVListBoxItem { EnableSelectionOnMouseUp = EnableSelectionOnMouseUp };
        }

        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            return item is RVListBoxItem;
        }
    }
}
