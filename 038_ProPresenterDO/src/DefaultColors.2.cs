using Pro.Common;

using ProPresenter.DO.Items;

namespace ProPresenter.DO;

/// <summary>
/// Fixed palette of sixteen colours built from normalized RGB components in the range 0 to 1. The
/// order is part of the data, so callers picking by index get the same colour each run.
/// </summary>
public static class DefaultColors
{
    /// <summary>
    /// Entries come in groups of four, each group lighter than the last; within a group the hue
    /// order repeats as blue, purple, green, red. For example, entry 0 at blue 0.3529 is about 90
    /// on a 0 to 255 scale, and entry 12 at blue 0.7882 is about 201. Appending or reordering
    /// shifts every index-based choice.
    /// </summary>
    public static readonly System.Windows.Media.Color[] ColorPalette =
    {
        /* Color with normalized RGB values: X:0.0471 Y:0.1725 Z:0.3529 */
        Pro.Common.Utility.ColorExtensions.FromNormalizedRGB(0.0471, 0.1725, 0.3529),

        /* Color with normalized RGB values: X:0.1255 Y:0.0549 Z:0.2941 */
        Pro.Common.Utility.ColorExtensions.FromNormalizedRGB(0.1255, 0.0549, 0.2941),

        /* Color with normalized RGB values: X:0.0392 Y:0.1922 Z:0.1451 */
        Pro.Common.Utility.ColorExtensions.FromNormalizedRGB(0.0392, 0.1922, 0.1451),

        /* Color with normalized RGB values: X:0.3569 Y:0.0549 Z:0.0549 */
        Pro.Common.Utility.ColorExtensions.FromNormalizedRGB(0.3569, 0.0549, 0.0549),

        /* Color with normalized RGB values: X:0.1137 Y:0.3098 Z:0.6157 */
        Pro.Common.Utility.ColorExtensions.FromNormalizedRGB(0.1137, 0.3098, 0.6157),

        /* Color with normalized RGB values: X:0.2471 Y:0.1176 Z:0.5255 */
        Pro.Common.Utility.ColorExtensions.FromNormalizedRGB(0.2471, 0.1176, 0.5255),

        /* Color with normalized RGB values: X:0.0667 Y:0.3137 Z:0.2314 */
        Pro.Common.Utility.ColorExtensions.FromNormalizedRGB(0.0667, 0.3137, 0.2314),

        /* Color with normalized RGB values: X:0.5059 Y:0.0784 Z:0.0784 */
        Pro.Common.Utility.ColorExtensions.FromNormalizedRGB(0.5059, 0.0784, 0.0784),

        /* Color with normalized RGB values: X:0.2078 Y:0.4863 Z:0.6392 */
        Pro.Common.Utility.ColorExtensions.FromNormalizedRGB(0.2078, 0.4863, 0.6392),

        /* Color with normalized RGB values: X:0.3255 Y:0.1922 Z:0.7333 */
        Pro.Common.Utility.ColorExtensions.FromNormalizedRGB(0.3255, 0.1922, 0.7333),

        /* Color with normalized RGB values: X:0.0824 Y:0.4667 Z:0.3412 */
        Pro.Common.Utility.ColorExtensions.FromNormalizedRGB(0.0824, 0.4667, 0.3412),

        /* Color with normalized RGB values: X:0.7765 Y:0.1137 Z:0.1137 */
        Pro.Common.Utility.ColorExtensions.FromNormalizedRGB(0.7765, 0.1137, 0.1137),

        /* Color with normalized RGB values: X:0.3922 Y:0.698 Z:0.7882 */
        Pro.Common.Utility.ColorExtensions.FromNormalizedRGB(0.3922, 0.698, 0.7882),

        /* Color with normalized RGB values: X:0.498 Y:0.3373 Z:1 */
        Pro.Common.Utility.ColorExtensions.FromNormalizedRGB(0.498, 0.3373, 1),

        /* Color with normalized RGB values: X:0.2196 Y:0.6784 Z:0.5294 */
        Pro.Common.Utility.ColorExtensions.FromNormalizedRGB(0.2196, 0.6784, 0.5294),

        /* Color with normalized RGB values: X:1 Y:0.2392 Z:0.2392 */
        Pro.Common.Utility.ColorExtensions.FromNormalizedRGB(1, 0.2392, 0.2392),
    };
}
