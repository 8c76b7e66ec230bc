/*
 * Makes a TabItem that implements IRVControl, subscribes its own Loaded and Unloaded handlers in
 * the constructor, and uses RVTabItem as its default style key.
 */
using System.Windows;
using System.Windows.Controls;
using ProPresenter.UI.Common.Interface;

namespace ProPresenter.UI.Common
{
    /// <summary>
    /// Custom TabItem
    /// </summary>
    public class RVTabItem : TabItem, IRVControl
    {
        public RVTabItem()
        {
            Loaded += RVTabItem_Loaded;
            Unloaded += RVTabItem_Unloaded;
        }

        static RVTabItem()
        {
            // This runs once for the type. Each tab item then needs a theme style keyed by
            // RVTabItem for its template.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(RVTabItem), new FrameworkPropertyMetadata(typeof(RVTabItem)));
        }

        private void RVTabItem_Unloaded(object sender, RoutedEventArgs e)
        {
        }

        private void RVTabItem_Loaded(object sender, RoutedEventArgs e)
        {
        }
    }
}
