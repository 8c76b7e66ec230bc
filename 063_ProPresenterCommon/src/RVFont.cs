/*
 * Describes text styling as a plain settable object whose constructor copies the class-wide
 * defaults. These are Arial at size 56, white fill, normal weight and style, and a black outline
 * of width 0. The defaults are public mutable statics, so changing one affects only fonts
 * constructed afterwards.
 */
using System.Windows;
using System.Windows.Media;

namespace ProPresenter.Common
{
    /// <summary>
    /// The font a text is drawn with: family, size, weight, style, fill and outline.
    /// </summary>
    public class RVFont
    {
        /// <summary>
        /// Shared by reference: every font built with the default family holds this same FontFamily
        /// instance.
        /// </summary>
        public static FontFamily DefaultFontFamily = new FontFamily("Arial");
        public static double DefaultFontSize = 56;
        public static Color DefaultColor = Colors.White;
        public static FontWeight DefaultFontWeight = FontWeights.Normal;
        public static FontStyle DefaultFontStyle = FontStyles.Normal;
        public static Color DefaultOutlineColor = Colors.Black;
        public static double DefaultOutlineWidth = 0;

        public FontFamily Family { get; set; }

        public double Size { get; set; }

        public Color ForeColor { get; set; }

        public Color OutlineColor { get; set; }

        public double OutlineWidth { get; set; }

        public FontStyle FontStyle { get; set; }

        public FontWeight FontWeight { get; set; }

        public RVFont()
        {
            this.Family = DefaultFontFamily;
            this.Size = DefaultFontSize;
            this.ForeColor = DefaultColor;
            this.OutlineColor = DefaultOutlineColor;
            this.OutlineWidth = DefaultOutlineWidth;
            this.FontStyle = DefaultFontStyle;
            this.FontWeight = DefaultFontWeight;
        }
    }
}
