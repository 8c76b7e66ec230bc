/*
 * Makes a ComboBoxItem that implements IRVControl, subscribes its own Loaded and Unloaded handlers
 * in the constructor, and takes its default style from a theme entry keyed by RVComboBoxItem.
 */
using System.Windows;
using System.Windows.Controls;
using ProPresenter.UI.Common.Interface;

namespace ProPresenter.UI.Common
{
    /// <summary>
    /// Custom ComboBoxItem
    /// </summary>
    public class RVComboBoxItem : ComboBoxItem, IRVControl
    {
        public RVComboBoxItem()
        {
            Loaded += RVComboBoxItem_Loaded;
            Unloaded += RVComboBoxItem_Unloaded;
        }

        static RVComboBoxItem()
        {
            // This runs once per type, before any instance exists. Without a theme style under
            // this key, the item gets no default template.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(RVComboBoxItem), new FrameworkPropertyMetadata(typeof(RVComboBoxItem)));
        }

        private void RVComboBoxItem_Unloaded(object sender, RoutedEventArgs e)
        {
        }

        private void RVComboBoxItem_Loaded(object sender, RoutedEventArgs e)
        {
        }
    }
}
