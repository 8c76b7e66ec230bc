/*
 * Makes a StackPanel that implements IRVControl, subscribes its own Loaded and Unloaded handlers
 * on construction, and keys its default theme style on RVStackPanel.
 */
using System.Windows;
using System.Windows.Controls;
using ProPresenter.UI.Common.Interface;

namespace ProPresenter.UI.Common
{
    /// <summary>
    /// Custom StackPanel
    /// </summary>
    public class RVStackPanel : StackPanel, IRVControl
    {
        public RVStackPanel()
        {
            Loaded += RVStackPanel_Loaded;
            Unloaded += RVStackPanel_Unloaded;
        }

        static RVStackPanel()
        {
            // This applies once for the type. Every instance resolves its implicit theme style by
            // RVStackPanel instead of StackPanel.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(RVStackPanel), new FrameworkPropertyMetadata(typeof(RVStackPanel)));
        }

        private void RVStackPanel_Unloaded(object sender, RoutedEventArgs e)
        {
        }

        private void RVStackPanel_Loaded(object sender, RoutedEventArgs e)
        {
        }
    }
}
