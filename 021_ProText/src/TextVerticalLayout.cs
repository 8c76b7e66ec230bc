namespace Pro.Text;

/// <summary>
/// Shared vertical metrics for laid-out text.
/// </summary>
public static class TextVerticalLayout
{
    /// <summary>
    /// The text line-box fill height: the line height extended to cover
    /// a cap box and twice the font's descender magnitude.
    /// </summary>
    public static double FillHeight(double lineHeight, double capHeight, double descender)
    {
        // A non-positive capHeight counts as 0. Only a negative descender adds descent.
        double cap = capHeight > 0 ? capHeight : 0;
        double descent = descender < 0 ? -descender : 0;
        // For example, lineHeight 20, capHeight 14 and descender -4 give capBox 22, so the fill
        // height is 22.
        double capBox = cap + 2 * descent;

        return System.Math.Max(lineHeight, capBox);
    }

    /// <summary>
    /// Offset that centers the cap extents within the fill height relative to
    /// the laid-out baseline. Zero when the metrics are unavailable or when
    /// the offset would exceed the fill height.
    /// </summary>
    public static double CapCenteringOffset(
        double fillHeight,
        double baselineFromContentTop,
        double capHeight)
    {
        if (fillHeight <= 0 || capHeight <= 0 || baselineFromContentTop <= 0)
        {
            return 0;
        }

        // For example, fill 22, cap 14 and baseline 16 give (22 + 14) / 2 - 16 = 2.
        double shift = (fillHeight + capHeight) * 0.5 - baselineFromContentTop;

        return System.Math.Abs(shift) > fillHeight ? 0 : shift;
    }

    /// <summary>
    /// Offset that aligns the content's vertical extent within a stack box
    /// along its advance axis. A positive result moves the content
    /// down/right (along the increasing-coordinate direction).
    /// </summary>
    public static double AlignStackOffset(
        DocumentAlignment alignment,
        double boxTop,
        double boxBottom,
        double contentTop,
        double contentBottom)
    {
        if (contentBottom <= contentTop)
        {
            // Nothing laid out to align.
            return 0;
        }

        // For Middle with box 0..100 and content 10..30, the offset is 50 - 20 = 30. Unlisted
        // alignments give 0.
        return alignment switch
        {
            DocumentAlignment.Top => boxTop - contentTop,
            DocumentAlignment.Middle => (boxTop + boxBottom) * 0.5 - (contentTop + contentBottom) * 0.5,
            DocumentAlignment.Bottom => boxBottom - contentBottom,
            _ => 0d
        };
    }
}
