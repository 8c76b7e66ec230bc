/*
 * Checks whether a font family can be used, and turns a family, style, weight and stretch into the
 * strings kept in settings and back again. Style, weight and stretch go through WPF's type
 * converters in the invariant culture, so the stored text is the same on every locale. An empty or
 * null string reads back as the normal value, or as the system message font for a family.
 */
using System.Linq;
using System.Windows;
using System.Windows.Media;

namespace ProPresenter.UI.Common
{
    /// <summary>
    /// Font checks and the text form fonts are kept in with the settings (the invariant
    /// names WPF's converters read and write, such as "Bold" or "SemiExpanded").
    /// </summary>
    public static class RVFontHelper
    {
        /// <summary>Whether the font family has at least one typeface whose glyphs can be loaded.</summary>
        public static bool IsValidFont(FontFamily fontFamily)
        {
            // A null family, a family with no loadable typeface, or any exception while
            // enumerating typefaces all count as invalid.
            if (fontFamily == null)
                return false;
            try
            {
                GlyphTypeface glyphTypeface;
                return fontFamily.GetTypefaces().Any(typeface => typeface.TryGetGlyphTypeface(out glyphTypeface));
            }
            catch
            {
                return false;
            }
        }

        public static string SerializeFontFamily(FontFamily fontFamily)
        {
            // Source is the text the family was built from, so passing it to DeserializeFontFamily
            // builds a family with the same Source.
            return fontFamily.Source;
        }

        public static FontFamily DeserializeFontFamily(string fontFamily)
        {
            return string.IsNullOrEmpty(fontFamily) ? SystemFonts.MessageFontFamily : new FontFamily(fontFamily);
        }

        public static string SerializeFontStyle(FontStyle fontStyle)
        {
            return new FontStyleConverter().ConvertToInvariantString(fontStyle);
        }

        public static FontStyle DeserializeFontStyle(string fontStyle)
        {
            // Known names round-trip: FontStyles.Italic is written as "Italic" and read back as
            // Italic. Text the converter does not recognise throws rather than falling back to
            // Normal.
            return string.IsNullOrEmpty(fontStyle) ? FontStyles.Normal : (FontStyle)new FontStyleConverter().ConvertFromInvariantString(fontStyle);
        }

        public static string SerializeFontWeight(FontWeight fontWeight)
        {
            return new FontWeightConverter().ConvertToInvariantString(fontWeight);
        }

        public static FontWeight DeserializeFontWeight(string fontWeight)
        {
            return string.IsNullOrEmpty(fontWeight) ? FontWeights.Normal : (FontWeight)new FontWeightConverter().ConvertFromInvariantString(fontWeight);
        }

        public static string SerializeFontStretch(FontStretch fontStretch)
        {
            return new FontStretchConverter().ConvertToInvariantString(fontStretch);
        }

        public static FontStretch DeserializeFontStretch(string fontStretch)
        {
            return string.IsNullOrEmpty(fontStretch) ? FontStretches.Normal : (FontStretch)new FontStretchConverter().ConvertFromInvariantString(fontStretch);
        }
    }
}
