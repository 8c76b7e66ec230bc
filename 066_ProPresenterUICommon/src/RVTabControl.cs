/*
 * Makes a TabControl that implements IRVControl, hooks its own Loaded and Unloaded handlers when
 * constructed, and looks up its default theme style under RVTabControl.
 */
using System.Windows;
using System.Windows.Controls;
using ProPresenter.UI.Common.Interface;

namespace ProPresenter.UI.Common
{
    /// <summary>
    /// Custom TabControl
    /// </summary>
    public class RVTabControl : TabControl, IRVControl
    {
        public RVTabControl()
        {
            Loaded += RVTabControl_Loaded;
            Unloaded += RVTabControl_Unloaded;
        }

        static RVTabControl()
        {
            // This runs once per type. Without a matching theme style for RVTabControl, the
            // control gets no default template.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(RVTabControl), new FrameworkPropertyMetadata(typeof(RVTabControl)));
        }

        private void RVTabControl_Unloaded(object sender, RoutedEventArgs e)
        {
        }

        private void RVTabControl_Loaded(object sender, RoutedEventArgs e)
        {
        }
    }
}
