/*
 * Holds shared gradient brushes for the backgrounds of settings list items; the network settings
 * page uses Blue.
 */
using System.Windows.Media;

namespace ProPresenter.ViewModels.Settings.Pages
{
    public static class SettingsListItemConstants
    {
        /// <summary>
        /// Each brush is a LinearGradientBrush at a 90-degree angle, running from the first,
        /// lighter color to the second, darker one. Being static readonly, one instance of each is
        /// shared by every item that uses it.
        /// </summary>
        public static readonly Brush Orange = new LinearGradientBrush(System.Windows.Media.Color.FromRgb(254, 120, 78), System.Windows.Media.Color.FromRgb(254, 55, 47), 90f);
        public static readonly Brush Purple = new LinearGradientBrush(System.Windows.Media.Color.FromRgb(192, 115, 255), System.Windows.Media.Color.FromRgb(145, 30, 241), 90f);
        public static readonly Brush Blue = new LinearGradientBrush(System.Windows.Media.Color.FromRgb(92, 118, 255), System.Windows.Media.Color.FromRgb(62, 31, 255), 90f);
        public static readonly Brush Green = new LinearGradientBrush(System.Windows.Media.Color.FromRgb(66, 216, 188), System.Windows.Media.Color.FromRgb(14, 142, 117), 90f);
        public static readonly Brush Gray = new LinearGradientBrush(System.Windows.Media.Color.FromRgb(146, 146, 146), System.Windows.Media.Color.FromRgb(84, 84, 84), 90f);
        public static readonly Brush Cyan = new LinearGradientBrush(System.Windows.Media.Color.FromRgb(79, 208, 236), System.Windows.Media.Color.FromRgb(23, 156, 212), 90f);
    }
}
