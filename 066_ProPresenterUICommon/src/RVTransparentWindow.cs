using System.Windows;
using System.Windows.Media;

namespace ProPresenter.UI.Common
{
    /// <summary>
    /// Borderless window with a transparent background, for overlays drawn over other windows.
    /// </summary>
    public class RVTransparentWindow : RVWindow
    {
        public RVTransparentWindow()
        {
            WindowStyle = WindowStyle.None;
            AllowsTransparency = true;
            Background = Brushes.Transparent;
        }
    }
}
