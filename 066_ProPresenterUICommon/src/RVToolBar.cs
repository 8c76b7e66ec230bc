/*
 * Makes a ToolBar that implements IRVControl, subscribes its own Loaded and Unloaded handlers on
 * construction, and keys its default theme style on RVToolBar.
 */
using System.Windows;
using System.Windows.Controls;
using ProPresenter.UI.Common.Interface;

namespace ProPresenter.UI.Common
{
    /// <summary>
    /// Custom ToolBar
    /// </summary>
    public class RVToolBar : ToolBar, IRVControl
    {
        public RVToolBar()
        {
            Loaded += RVToolBar_Loaded;
            Unloaded += RVToolBar_Unloaded;
        }
        static RVToolBar()
        {
            // This applies once per type. Without a theme style for RVToolBar, the toolbar gets no
            // default template.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(RVToolBar), new FrameworkPropertyMetadata(typeof(RVToolBar)));
        }

        private void RVToolBar_Unloaded(object sender, RoutedEventArgs e)
        {
        }

        private void RVToolBar_Loaded(object sender, RoutedEventArgs e)
        {
        }
    }
}
