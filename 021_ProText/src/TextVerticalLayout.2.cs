using System;

namespace Pro.Text
{
    /// <summary>
    /// Shared geometry for full-height media-fill paths.
    /// </summary>
    public static class TextVerticalLayout {
        /// <summary>
        /// Height of the media-fill geometry box: cap height plus twice the descender depth, but never
        /// below the layout line height.
        /// </summary>
        public static double FillHeight(double lineHeight, double capHeight, double descender) {
            // Negative cap heights count as zero. Descenders are negative below the baseline, so
            // only their magnitude is used.
            double capSpan = capHeight > 0 ? capHeight : 0;
            double descenderBelow = descender < 0 ? -descender : 0;
            // The descender is counted twice. For example, cap 70 and descender -20 give 70 + 40 =
            // 110, which is then compared with lineHeight.
            double ink = capSpan + 2 * descenderBelow;
            return Math.Max(lineHeight, ink);
        }

        /// <summary>
        /// Translation in device pixels applied after the glyph scale transform so cap masses sit on the
        /// vertical middle of the fill box. Zero when an input is not positive or the offset would exceed
        /// the fill height.
        /// </summary>
        public static double CapCenteringOffset(double fillHeight, double baselineFromContentTop, double capHeight) {
            if (fillHeight <= 0 || capHeight <= 0 || baselineFromContentTop <= 0) {
                return 0;
            }

            // Places the cap centre at the box middle. For example, fill 110, cap 70, baseline 80
            // gives (110 + 70) / 2 - 80 = 10.
            double offset = (fillHeight + capHeight) * 0.5 - baselineFromContentTop;
            // An offset larger than the whole fill height in either direction returns 0 instead of
            // being applied.
            return Math.Abs(offset) > fillHeight ? 0 : offset;
        }

        /// <summary>
        /// Translation in device pixels that places the expanded content block inside its layout box along
        /// the stack axis.
        /// </summary>
        public static double AlignStackOffset(DocumentAlignment alignment, double boxTop, double boxBottom, double contentTop, double contentBottom) {
            // Empty or inverted content is not moved.
            if (contentBottom <= contentTop) {
                return 0;
            }

            // Alignments other than Top, Middle or Bottom produce no offset.
            return alignment switch {
                DocumentAlignment.Top => boxTop - contentTop,
                DocumentAlignment.Middle => (boxTop + boxBottom) * 0.5 - (contentTop + contentBottom) * 0.5,
                DocumentAlignment.Bottom => boxBottom - contentBottom,
                _ => 0,
            };
        }
    }
}
