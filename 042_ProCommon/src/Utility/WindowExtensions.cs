using System.Windows;
using System.Windows.Media;
using Pro.Common.Mathematics;

namespace Pro.Common.Utility;

public static class WindowExtensions
{
    /// <summary>The ratio of device pixels to WPF units on the monitor showing <paramref name="visual"/> (1 at 96 dpi).</summary>
    public static Vector2<double> GetDpiScaleFactor(this Visual visual)
    {
        DpiScale dpi = VisualTreeHelper.GetDpi(visual);
        return new Vector2<double>(dpi.DpiScaleX, dpi.DpiScaleY);
    }

    /// <summary>Shows the window (restored if minimized) in front of the others and gives it the focus.</summary>
    public static void BringToTop(this Window window)
    {
        if (window.WindowState == WindowState.Minimized)
            window.WindowState = WindowState.Normal;
        window.Activate();
        window.Topmost = true;
        window.Topmost = false;
    }
}
