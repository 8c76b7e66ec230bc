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
        protected override DependencyObject GetContainerForItemOverride()
        {
            return new RVListBoxItem();
        }

        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            return item is RVListBoxItem;
        }
    }
}
