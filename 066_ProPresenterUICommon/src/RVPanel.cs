/*
 * Makes a Panel that implements IRVControl, hooks its own Loaded and Unloaded handlers on
 * construction, and keys its default theme style on RVPanel.
 */
using System.Windows;
using System.Windows.Controls;
using ProPresenter.UI.Common.Interface;

namespace ProPresenter.UI.Common
{
    /// <summary>
    /// Custom Panel
    /// </summary>
    public class RVPanel : Panel, IRVControl
    {
        public RVPanel()
        {
            Loaded += RVPanel_Loaded;
            Unloaded += RVPanel_Unloaded;
        }

        static RVPanel()
        {
            // This runs once for the type. Theme style lookup matches RVPanel for all instances.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(RVPanel), new FrameworkPropertyMetadata(typeof(RVPanel)));
        }

        private void RVPanel_Unloaded(object sender, RoutedEventArgs e)
        {
        }

        private void RVPanel_Loaded(object sender, RoutedEventArgs e)
        {
        }
    }
}
