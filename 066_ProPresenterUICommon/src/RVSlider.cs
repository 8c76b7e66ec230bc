/*
 * Makes a Slider that implements IRVControl, hooks its own Loaded and Unloaded handlers in each
 * instance, and takes its default theme style from the RVSlider key.
 */
using System.Windows;
using System.Windows.Controls;
using ProPresenter.UI.Common.Interface;

namespace ProPresenter.UI.Common
{
    /// <summary>
    /// Custom Slider
    /// </summary>
    public class RVSlider : Slider, IRVControl
    {
        /// <summary>
        /// Constructors
        /// </summary>
        public RVSlider()
        {
            Loaded += RVSlider_Loaded;
            Unloaded += RVSlider_Unloaded;
        }

        static RVSlider()
        {
            // This runs once per type. Without a theme style keyed by RVSlider, the slider has no
            // default template to render with.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(RVSlider), new FrameworkPropertyMetadata(typeof(RVSlider)));
        }

        private void RVSlider_Unloaded(object sender, RoutedEventArgs e)
        {
        }

        private void RVSlider_Loaded(object sender, RoutedEventArgs e)
        {
        }
    }
}
