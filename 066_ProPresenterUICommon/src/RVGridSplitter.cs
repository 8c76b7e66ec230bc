/*
 * Makes a GridSplitter that implements IRVControl, hooks its own Loaded and Unloaded handlers in
 * the constructor, and looks up its default theme style under RVGridSplitter.
 */
using System.Windows;
using System.Windows.Controls;
using ProPresenter.UI.Common.Interface;

namespace ProPresenter.UI.Common
{
    /// <summary>
    /// Custom GridSplitter
    /// </summary>
    public class RVGridSplitter : GridSplitter, IRVControl
    {
        public RVGridSplitter()
        {
            Loaded += RVGridSplitter_Loaded;
            Unloaded += RVGridSplitter_Unloaded;
        }

        static RVGridSplitter()
        {
            // This runs once per type. Without a theme style keyed by RVGridSplitter, the splitter
            // gets no default template.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(RVGridSplitter), new FrameworkPropertyMetadata(typeof(RVGridSplitter)));
        }

        private void RVGridSplitter_Unloaded(object sender, RoutedEventArgs e)
        {
        }

        private void RVGridSplitter_Loaded(object sender, RoutedEventArgs e)
        {
        }
    }
}
