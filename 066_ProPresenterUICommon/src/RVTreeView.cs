using System.Windows;
using System.Windows.Controls;
using ProPresenter.UI.Common.Interface;

namespace ProPresenter.UI.Common
{
    /// <summary>
    /// Tree view whose items are <see cref="RVTreeViewItem"/>s.
    /// </summary>
    public class RVTreeView : TreeView, IRVControl
    {
        protected override DependencyObject GetContainerForItemOverride()
        {
            return new RVTreeViewItem();
        }

        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            return item is RVTreeViewItem;
        }
    }

    /// <summary>
    /// Tree view item that also shows whether its item is selected in the program's data
    /// (<see cref="IsSelectedInBO"/>), which can differ from the tree's own selection.
    /// </summary>
    public class RVTreeViewItem : TreeViewItem, IRVControl
    {
        public static readonly DependencyProperty IsSelectedInBOProperty = DependencyProperty.Register(
            "IsSelectedInBO", typeof(bool), typeof(RVTreeViewItem), new FrameworkPropertyMetadata(false));

        public bool IsSelectedInBO
        {
            get { return (bool)GetValue(IsSelectedInBOProperty); }
            set { SetValue(IsSelectedInBOProperty, value); }
        }

        /// <summary>True while the item's name is being edited in place (a new or renamed playlist).</summary>
        public static readonly DependencyProperty IsInEditModeProperty = DependencyProperty.Register(
            "IsInEditMode", typeof(bool), typeof(RVTreeViewItem), new FrameworkPropertyMetadata(false));

        public bool IsInEditMode
        {
            get { return (bool)GetValue(IsInEditModeProperty); }
            set { SetValue(IsInEditModeProperty, value); }
        }

        protected override DependencyObject GetContainerForItemOverride()
        {
            return new RVTreeViewItem();
        }

        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            return item is RVTreeViewItem;
        }
    }
}
