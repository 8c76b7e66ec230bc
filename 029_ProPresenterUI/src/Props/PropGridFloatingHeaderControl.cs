/*
 * Keeps a floating header tied to the current prop group view model, and when that group reports a
 * new item it scrolls the item's thumbnail into view and starts renaming it. Subscriptions move
 * from the old view model to the new one each time the DataContext changes. Because of this,
 * events from a replaced group are no longer handled.
 */
using System.Windows;
using ProPresenter.UI.FloatingHeaders;
using Pro.Common.Mathematics;
using ProPresenter.UI.ViewModels.Props;

namespace ProPresenter.UI.Props
{
    public class PropGridFloatingHeaderControl : FlatFloatingHeaderControl
    {
        /// <summary>
        /// The handler reads Panel to measure the new thumbnail and to focus it, so Panel must be
        /// set before a group raises NewItemAdded.
        /// </summary>
        public static readonly DependencyProperty PanelProperty = DependencyProperty.Register(nameof(Panel), typeof(PropGroupGrid), typeof(PropGridFloatingHeaderControl));

        public PropGroupGrid Panel
        {
            get { return (PropGroupGrid)GetValue(PanelProperty); }
            set { SetValue(PanelProperty, value); }
        }

        public PropGridFloatingHeaderControl()
        {
            DataContextChanged += GridFloatingHeaderControl_DataContextChanged;
        }

        private void GridFloatingHeaderControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (e.OldValue is IPropGroupVM oldViewModel)
            {
                oldViewModel.NewItemAdded -= OnNewItemAdded;
            }
            if (e.NewValue is IPropGroupVM newViewModel)
            {
                newViewModel.NewItemAdded += OnNewItemAdded;
            }
        }

        private void OnNewItemAdded(IPropCueVM item)
        {
            if (item is null)
            {
                return;
            }
            // The layout is forced first so the panel has a thumbnail for the new item before
            // GetThumbnailBounds measures it.
            UpdateLayout();
            Rect<double> bounds = Panel.GetThumbnailBounds(item);
            CalculateOffsets(Panel, bounds, out double horizontalOffset, out double verticalOffset);
            ScrollIntoView(Panel, horizontalOffset, verticalOffset, false);
            // Renaming happens after the scroll, so the item being edited is on screen.
            Panel.FocusAndRenameItem(item);
        }
    }
}
