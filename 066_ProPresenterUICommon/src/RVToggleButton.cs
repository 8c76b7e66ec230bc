/*
 * Makes a ToggleButton that implements IRVControl, hooks its own Loaded and Unloaded handlers per
 * instance, and takes its default theme style from the RVToggleButton key.
 */
using System.Windows;
using System.Windows.Controls.Primitives;
using ProPresenter.UI.Common.Interface;

namespace ProPresenter.UI.Common
{
    /// <summary>
    /// Custom ToggleButton
    /// </summary>
    public class RVToggleButton : ToggleButton, IRVControl
    {
        public RVToggleButton()
        {
            Loaded += RVToggleButton_Loaded;
            Unloaded += RVToggleButton_Unloaded;
        }

        static RVToggleButton()
        {
            // This runs once for the type. The button's template must come from a theme style
            // keyed by RVToggleButton rather than ToggleButton.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(RVToggleButton), new FrameworkPropertyMetadata(typeof(RVToggleButton)));
        }

        private void RVToggleButton_Unloaded(object sender, RoutedEventArgs e)
        {
        }

        private void RVToggleButton_Loaded(object sender, RoutedEventArgs e)
        {
        }
    }
}
