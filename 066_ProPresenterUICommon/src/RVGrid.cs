/*
 * Makes a Grid that implements IRVControl, subscribes its own Loaded and Unloaded handlers when
 * built, and keys its theme style on RVGrid.
 */
using System.Windows;
using System.Windows.Controls;
using ProPresenter.UI.Common.Interface;

namespace ProPresenter.UI.Common
{
    /// <summary>
    /// Custom Grid
    /// </summary>
    public class RVGrid : Grid, IRVControl
    {
        public RVGrid()
        {
            Loaded += RVGrid_Loaded;
            Unloaded += RVGrid_Unloaded;
        }

        static RVGrid()
        {
            // This runs once for the type. Default style resolution uses RVGrid rather than Grid
            // for every instance.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(RVGrid), new FrameworkPropertyMetadata(typeof(RVGrid)));
        }

        private void RVGrid_Unloaded(object sender, RoutedEventArgs e)
        {
        }

        private void RVGrid_Loaded(object sender, RoutedEventArgs e)
        {
        }
    }
}
