/*
 * Exposes a fixed palette of nine colours built from 8-bit red, green and blue values, with alpha
 * left at full opacity by Color.FromRgb.
 */
using Pro.Common;

using ProPresenter.DO.Items;

namespace ProPresenter.DO;

public static class NeonColors
{
    /// <summary>
    /// Created once when the class is first used and shared by all readers.
    /// </summary>
    public static readonly System.Windows.Media.Color[] ColorPalette =
    {
        System.Windows.Media.Color.FromRgb(255, 235, 75),
        System.Windows.Media.Color.FromRgb(255, 100, 100),
        System.Windows.Media.Color.FromRgb(15, 230, 145),
        System.Windows.Media.Color.FromRgb(245, 165, 10),
        System.Windows.Media.Color.FromRgb(80, 180, 250),
        System.Windows.Media.Color.FromRgb(230, 50, 180),
        System.Windows.Media.Color.FromRgb(120, 235, 240),
        System.Windows.Media.Color.FromRgb(160, 105, 255),
        System.Windows.Media.Color.FromRgb(140, 250, 60),
    };
}
