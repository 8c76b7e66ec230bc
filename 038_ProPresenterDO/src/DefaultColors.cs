/*
 * Holds a fixed palette of sixteen colors built from normalized 0–1 RGB channels, and each
 * trailing comment gives the same channels on a 0–255 scale. For example, 0.0471 × 255 ≈ 12 for
 * the first red channel.
 */
using System.Windows.Media;
using Pro.Common.Utility;

namespace ProPresenter.DO;

public static class DefaultColors
{
    #region Static Fields

    /// <summary>
    /// Entries come in four rows of four. Entry i+4 keeps the channel pattern of entry i with every
    /// channel higher, so 12,44,90 becomes 29,79,157 and then 53,124,163.
    /// </summary>
    public static readonly Color[] ColorPalette = new[]
    {
        ColorExtensions.FromNormalizedRGB(0.0471, 0.1725, 0.3529), //12,44,90
        ColorExtensions.FromNormalizedRGB(0.1255, 0.0549, 0.2941), //32,14,75
        ColorExtensions.FromNormalizedRGB(0.0392, 0.1922, 0.1451), //10,49,37
        ColorExtensions.FromNormalizedRGB(0.3569, 0.0549, 0.0549), //91,14,14
        ColorExtensions.FromNormalizedRGB(0.1137, 0.3098, 0.6157), //29,79,157
        ColorExtensions.FromNormalizedRGB(0.2471, 0.1176, 0.5255), //63,30,134
        ColorExtensions.FromNormalizedRGB(0.0667, 0.3137, 0.2314), //17,80,59
        ColorExtensions.FromNormalizedRGB(0.5059, 0.0784, 0.0784), //129,20,20
        ColorExtensions.FromNormalizedRGB(0.2078, 0.4863, 0.6392), //53,124,163
        ColorExtensions.FromNormalizedRGB(0.3255, 0.1922, 0.7333), //83,49,187
        ColorExtensions.FromNormalizedRGB(0.0824, 0.4667, 0.3412), //21,119,87
        ColorExtensions.FromNormalizedRGB(0.7765, 0.1137, 0.1137), //198,29,29
        ColorExtensions.FromNormalizedRGB(0.3922, 0.698, 0.7882), //100,178,201
        ColorExtensions.FromNormalizedRGB(0.498, 0.3373, 1.0000), //127,86,255
        ColorExtensions.FromNormalizedRGB(0.2196, 0.6784, 0.5294), //56,173,135
        ColorExtensions.FromNormalizedRGB(1.0000, 0.2392, 0.2392), //255,61,61
    };

    #endregion
}
