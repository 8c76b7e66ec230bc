/*
 * Holds the shared gradient brushes used as backgrounds for settings list items. Pages pick one,
 * for example Gray for updates and ProIntelligence for that page.
 */
using System.Windows;
using System.Windows.Media;

namespace ProPresenter.ViewModels.Settings.Pages;

public static class SettingsListItemConstants
{
    /// <summary>
    /// Freezes the brush and returns the same instance, which lets the freeze happen inside a
    /// static field initializer; a frozen brush can no longer be modified.
    /// </summary>
    private static Brush Frozen(Brush brush)
    {
        brush.Freeze();
        return brush;
    }

    /// <summary>
    /// The Color, Color, angle constructor with 90 degrees draws each gradient from top (first
    /// color) to bottom (second color).
    /// </summary>
    public static readonly Brush Orange = new LinearGradientBrush(Color.FromRgb(0xFE, 0x78, 0x4E), Color.FromRgb(0xFE, 0x37, 0x2F), 90d);
    public static readonly Brush Purple = new LinearGradientBrush(Color.FromRgb(0xC0, 0x73, 0xFF), Color.FromRgb(0x91, 0x1E, 0xF1), 90d);
    public static readonly Brush Blue = new LinearGradientBrush(Color.FromRgb(0x5C, 0x76, 0xFF), Color.FromRgb(0x3E, 0x1F, 0xFF), 90d);
    public static readonly Brush Green = new LinearGradientBrush(Color.FromRgb(0x42, 0xD8, 0xBC), Color.FromRgb(0x0E, 0x8E, 0x75), 90d);
    public static readonly Brush Gray = new LinearGradientBrush(Color.FromRgb(0x92, 0x92, 0x92), Color.FromRgb(0x54, 0x54, 0x54), 90d);
    public static readonly Brush Cyan = new LinearGradientBrush(Color.FromRgb(0x4F, 0xD0, 0xEC), Color.FromRgb(0x17, 0x9C, 0xD4), 90d);
    /// <summary>
    /// The start point (0,1) and end point (1,0) are relative to the element, so this gradient runs
    /// diagonally from bottom-left to top-right.
    /// </summary>
    public static readonly Brush ProIntelligence = Frozen(new LinearGradientBrush(
        Color.FromRgb(0xFF, 0xA2, 0x35),
        Color.FromRgb(0xFF, 0x6C, 0x1A),
        new Point(0d, 1d),
        new Point(1d, 0d)));
}
