/*
 * Holds a fixed palette of nine bright, opaque colors given directly as 0–255 bytes; Color.FromRgb
 * sets alpha to 255.
 */
using System.Windows.Media;

namespace ProPresenter.DO;

public static class NeonColors
{
    #region Static Fields

    /// <summary>
    /// This is one shared array instance, so every reader sees the same nine entries in this order.
    /// </summary>
    public static readonly Color[] ColorPalette = new[]
    {
        Color.FromRgb(255, 235, 75), //(255,235,75)
        Color.FromRgb(255, 100, 100), //(255,100,100)
        Color.FromRgb(15, 230, 145), //(15,230,145)
        Color.FromRgb(245, 165, 10), //(245,165,10)
        Color.FromRgb(80, 180, 250), //(80,180,250)
        Color.FromRgb(230, 50, 180), //(230,50,180)
        Color.FromRgb(120, 235, 240), //(120,235,240)
        Color.FromRgb(160, 105, 255), //(160,105,255)
        Color.FromRgb(140, 250, 60), //(140,250,60)
    };

    #endregion
}
