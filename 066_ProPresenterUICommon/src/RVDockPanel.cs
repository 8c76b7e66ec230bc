/*
 * Makes a DockPanel that implements IRVControl, attaches its own Loaded and Unloaded handlers per
 * instance, and uses RVDockPanel as its default style key.
 */
using System.Windows;
using System.Windows.Controls;
using ProPresenter.UI.Common.Interface;

namespace ProPresenter.UI.Common
{
    /// <summary>
    /// Custom DockPanel
    /// </summary>
    public class RVDockPanel : DockPanel, IRVControl
    {
        public RVDockPanel()
        {
            Loaded += RVDockPanel_Loaded;
            Unloaded += RVDockPanel_Unloaded;
        }
        static RVDockPanel()
        {
            // This runs once per type. Theme style lookup then uses RVDockPanel instead of
            // DockPanel for every instance.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(RVDockPanel), new FrameworkPropertyMetadata(typeof(RVDockPanel)));
        }

        private void RVDockPanel_Unloaded(object sender, RoutedEventArgs e)
        {
        }

        private void RVDockPanel_Loaded(object sender, RoutedEventArgs e)
        {
        }
    }
}
