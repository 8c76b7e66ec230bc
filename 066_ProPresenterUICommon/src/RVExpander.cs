/*
 * Makes an Expander that implements IRVControl, hooks its own Loaded and Unloaded handlers on
 * construction, and gets its default theme style under the RVExpander key.
 */
using System.Windows;
using System.Windows.Controls;
using ProPresenter.UI.Common.Interface;

namespace ProPresenter.UI.Common
{
    /// <summary>
    /// Custom Expander
    /// </summary>
    public class RVExpander : Expander, IRVControl
    {
        public RVExpander()
        {
            Loaded += RVExpander_Loaded;
            Unloaded += RVExpander_Unloaded;
        }

        static RVExpander()
        {
            // The key change is made once for the type. Without a matching theme style, the
            // expander has no default template.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(RVExpander), new FrameworkPropertyMetadata(typeof(RVExpander)));
        }

        private void RVExpander_Unloaded(object sender, RoutedEventArgs e)
        {
        }

        private void RVExpander_Loaded(object sender, RoutedEventArgs e)
        {
        }
    }
}
