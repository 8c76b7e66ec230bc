/*
 * Gives WPF's text formatter a fixed set of OpenType features for a custom text run. Only the font
 * variant depends on the constructor flag; every other property returns a constant. Standard and
 * contextual ligatures, contextual alternates and kerning are on. Discretionary and historical
 * features, all twenty stylistic sets, swashes and special forms are off. Numerals, capitals,
 * fractions and East Asian forms stay at the font's normal setting.
 */
using System.Windows;
using System.Windows.Media.TextFormatting;

namespace ProPresenter.BO.Common
{
    /// <summary>
    /// Typography of a custom text run: the font's defaults, with the superscript variant when
    /// the run is superscript.
    /// </summary>
    public class CustomTextRunTypographyProperties : TextRunTypographyProperties
    {
        /// <summary>
        /// Set once at construction, so an instance describes either superscript or normal text for
        /// its whole life.
        /// </summary>
        private readonly bool _superscript;

        public CustomTextRunTypographyProperties(bool superscript)
        {
            _superscript = superscript;
        }

        /// <summary>
        /// A true flag asks the font for its superscript glyph variant. Otherwise glyphs are left
        /// in their normal position.
        /// </summary>
        public override FontVariants Variants { get { return _superscript ? FontVariants.Superscript : FontVariants.Normal; } }

        /// <summary>
        /// Standard ligatures let pairs such as "fi" render as one glyph where the font defines
        /// one.
        /// </summary>
        public override bool StandardLigatures { get { return true; } }
        public override bool ContextualLigatures { get { return true; } }
        /// <summary>
        /// Discretionary and historical ligatures stay off, so only the common ligatures above
        /// apply.
        /// </summary>
        public override bool DiscretionaryLigatures { get { return false; } }
        public override bool HistoricalLigatures { get { return false; } }
        /// <summary>
        /// An alternates index of 0 selects no alternate glyph.
        /// </summary>
        public override int AnnotationAlternates { get { return 0; } }
        /// <summary>
        /// Contextual alternates let the font swap glyph shapes according to neighboring letters.
        /// </summary>
        public override bool ContextualAlternates { get { return true; } }
        public override bool HistoricalForms { get { return false; } }
        /// <summary>
        /// Kerning applies the font's pair spacing, such as tightening "AV".
        /// </summary>
        public override bool Kerning { get { return true; } }
        /// <summary>
        /// Capital spacing and case-sensitive forms stay off, so all-caps text keeps the font's
        /// ordinary spacing and punctuation.
        /// </summary>
        public override bool CapitalSpacing { get { return false; } }
        public override bool CaseSensitiveForms { get { return false; } }
        /// <summary>
        /// All twenty stylistic sets are off, so the font's default glyph designs are used.
        /// </summary>
        public override bool StylisticSet1 { get { return false; } }
        public override bool StylisticSet2 { get { return false; } }
        public override bool StylisticSet3 { get { return false; } }
        public override bool StylisticSet4 { get { return false; } }
        public override bool StylisticSet5 { get { return false; } }
        public override bool StylisticSet6 { get { return false; } }
        public override bool StylisticSet7 { get { return false; } }
        public override bool StylisticSet8 { get { return false; } }
        public override bool StylisticSet9 { get { return false; } }
        public override bool StylisticSet10 { get { return false; } }
        public override bool StylisticSet11 { get { return false; } }
        public override bool StylisticSet12 { get { return false; } }
        public override bool StylisticSet13 { get { return false; } }
        public override bool StylisticSet14 { get { return false; } }
        public override bool StylisticSet15 { get { return false; } }
        public override bool StylisticSet16 { get { return false; } }
        public override bool StylisticSet17 { get { return false; } }
        public override bool StylisticSet18 { get { return false; } }
        public override bool StylisticSet19 { get { return false; } }
        public override bool StylisticSet20 { get { return false; } }
        /// <summary>
        /// Normal fractions leave "1/2" as three separate characters.
        /// </summary>
        public override FontFraction Fraction { get { return FontFraction.Normal; } }
        /// <summary>
        /// Slashed zero, mathematical Greek and expert East Asian forms all stay off.
        /// </summary>
        public override bool SlashedZero { get { return false; } }
        public override bool MathematicalGreek { get { return false; } }
        public override bool EastAsianExpertForms { get { return false; } }
        public override FontCapitals Capitals { get { return FontCapitals.Normal; } }
        /// <summary>
        /// An index of 0 for stylistic alternates and both kinds of swashes selects none.
        /// </summary>
        public override int StylisticAlternates { get { return 0; } }
        public override int StandardSwashes { get { return 0; } }
        public override int ContextualSwashes { get { return 0; } }
        /// <summary>
        /// Normal numeral style and alignment keep the font's default digits.
        /// </summary>
        public override FontNumeralStyle NumeralStyle { get { return FontNumeralStyle.Normal; } }
        public override FontNumeralAlignment NumeralAlignment { get { return FontNumeralAlignment.Normal; } }
        /// <summary>
        /// East Asian widths and language forms are left at the font's normal setting.
        /// </summary>
        public override FontEastAsianWidths EastAsianWidths { get { return FontEastAsianWidths.Normal; } }
        public override FontEastAsianLanguage EastAsianLanguage { get { return FontEastAsianLanguage.Normal; } }
    }
}
