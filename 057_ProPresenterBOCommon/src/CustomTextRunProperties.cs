/*
 * Supplies the per-run formatting that WPF's low-level text formatter asks for. The constructor
 * sets a Segoe UI, size 20 default, and CustomTextSource overwrites it through the internal
 * setters before passing the object to a TextCharacters run. Hinting and rendering sizes both
 * return the one stored size, the background is always null, and each read of TextEffects or
 * TypographyProperties builds a new object.
 */
using System.Windows.Media.TextFormatting;
using System.Windows.Media;
using System.Windows;
using System.Globalization;

namespace ProPresenter.BO.Common {
    public class CustomTextRunProperties : TextRunProperties {
        private bool _superscript;

        public CustomTextRunProperties(bool superscript) {
            _superscript = superscript;
            typeface_ = new Typeface("Segoe UI");
            fontsize_ = 20;
        }

        public override Brush BackgroundBrush {
            get { return null; }
        }

        public override System.Globalization.CultureInfo CultureInfo {
            get { return CultureInfo.CurrentCulture; }
        }

        public override double FontHintingEmSize {
            get { return fontsize_; }
        }

        public override double FontRenderingEmSize {
            get { return fontsize_; }
        }

        public override Brush ForegroundBrush {
            get { return foregroundbrush_; }
        }

        public override TextDecorationCollection TextDecorations {
            get { return textdecorations_; }
        }

        public override TextEffectCollection TextEffects {
            get { return new TextEffectCollection(); }
        }

        public override Typeface Typeface {
            get { return typeface_; }
        }

        public override BaselineAlignment BaselineAlignment {
            get { 
                return basealignment_; 
            }
        }

        /// <summary>
        /// The superscript flag given to the constructor is only passed on here. CustomTextSource
        /// always passes false and raises superscript text through the baseline alignment instead.
        /// </summary>
        public override TextRunTypographyProperties TypographyProperties {
            get { return new CustomTextRunTypographyProperties(_superscript); }
        }

        /// <summary>
        /// Foreground brush, decorations and baseline alignment keep their default values until a
        /// setter is called, so the brush and decorations are null until then.
        /// </summary>
        private Typeface typeface_;
        private double fontsize_;
        private Brush foregroundbrush_;
        private TextDecorationCollection textdecorations_;
        private BaselineAlignment basealignment_;

        internal void SetTypeFace(Typeface TypeFace) {
            typeface_ = TypeFace;
        }

        internal void SetFontSize(double FontSize) {
            fontsize_ = FontSize;
        }

        internal void SetForeGroundBrush(Brush brush) {
            foregroundbrush_ = brush;
        }

        internal void SetTextDecorations(TextDecorationCollection textDecorationCollection) {
            textdecorations_ = textDecorationCollection;
        }

        internal void SetBaseAlignment(BaselineAlignment basealignment) {
            basealignment_ = basealignment;
        }
    }
}
