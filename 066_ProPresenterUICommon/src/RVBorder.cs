/*
 * Makes a Border that implements IRVControl, hooks its own Loaded and Unloaded handlers in each
 * instance, and looks up its default theme style under the RVBorder key.
 */
using System.Windows;
using System.Windows.Controls;
using ProPresenter.UI.Common.Interface;

namespace ProPresenter.UI.Common
{
    /// <summary>
    /// Custom Border
    /// </summary>
    public class RVBorder : Border, IRVControl
    {
        public RVBorder()
        {
            Loaded += RVBorder_Loaded;
            Unloaded += RVBorder_Unloaded;
        }

        static RVBorder()
        {
            // This runs once for the type. Every RVBorder resolves its theme style by this type
            // rather than by Border.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(RVBorder), new FrameworkPropertyMetadata(typeof(RVBorder)));
        }

        private void RVBorder_Unloaded(object sender, RoutedEventArgs e)
        {
        }

        private void RVBorder_Loaded(object sender, RoutedEventArgs e)
        {
        }
    }
}
