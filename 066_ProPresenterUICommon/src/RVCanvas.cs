/*
 * Makes a Canvas that implements IRVControl, hooks its own Loaded and Unloaded handlers when
 * constructed, and keys its default theme style on RVCanvas.
 */
using System.Windows;
using System.Windows.Controls;
using ProPresenter.UI.Common.Interface;

namespace ProPresenter.UI.Common
{
    /// <summary>
    /// Custom Canvas
    /// </summary>
    public class RVCanvas : Canvas, IRVControl
    {
        public RVCanvas()
        {
            Loaded += RVCanvas_Loaded;
            Unloaded += RVCanvas_Unloaded;
        }

        static RVCanvas()
        {
            // This applies once to the type. Implicit theme styles are matched by RVCanvas, not by
            // Canvas.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(RVCanvas), new FrameworkPropertyMetadata(typeof(RVCanvas)));
        }

        private void RVCanvas_Unloaded(object sender, RoutedEventArgs e)
        {
        }

        private void RVCanvas_Loaded(object sender, RoutedEventArgs e)
        {
        }
    }
}
