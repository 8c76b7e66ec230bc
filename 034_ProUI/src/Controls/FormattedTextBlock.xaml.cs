/*
 * A lightweight element that lays out and draws a string through the shared text engine. The
 * string is loaded into a private ArrangedText document when FormattedText changes, and each run
 * gets FontSelection, or UnicodeFont when EnsureUnicodeDisplay is on and the selected font is not
 * Unicode-capable. Character size reaches the runs only during measure. Measuring returns the
 * laid-out size when it is known, and rendering paints all text with FontBrush.
 */
using System.Windows;
using System.Windows.Media;
using Pro.Common.Mathematics;
using Pro.Text;

namespace Pro.UI.Controls
{
    public partial class FormattedTextBlock : FrameworkElement
    {
        /// <summary>
        /// Changes clear and refill the document, then apply fonts to the runs that were just
        /// inserted.
        /// </summary>
        public static readonly DependencyProperty FormattedTextProperty =
            DependencyProperty.Register(nameof(FormattedText), typeof(string), typeof(FormattedTextBlock),
                new FrameworkPropertyMetadata(string.Empty,
                    FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsRender,
                    TextPropertyChangedCallback));

        /// <summary>
        /// Marked AffectsMeasure and AffectsRender; the size reaches the runs through ApplyFontSize during
        /// measure.
        /// </summary>
        public static readonly DependencyProperty FontSizeProperty =
            DependencyProperty.Register(nameof(FontSize), typeof(int), typeof(FormattedTextBlock),
                new FrameworkPropertyMetadata(12,
                    FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsRender, null,
                    FontSizeCoerceCallback));

        /// <summary>
        /// Changing either font property or EnsureUnicodeDisplay reruns ApplyFont over all runs.
        /// </summary>
        public static readonly DependencyProperty FontSelectionProperty =
            DependencyProperty.Register(nameof(FontSelection), typeof(FontInfo), typeof(FormattedTextBlock),
                new FrameworkPropertyMetadata(RunSettings.DefaultFont,
                    FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsRender,
                    FontInfoPropertyChangedCallback));

        public static readonly DependencyProperty UnicodeFontProperty =
            DependencyProperty.Register(nameof(UnicodeFont), typeof(FontInfo), typeof(FormattedTextBlock),
                new FrameworkPropertyMetadata(RunSettings.DefaultFont,
                    FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsRender,
                    FontInfoPropertyChangedCallback));

        /// <summary>
        /// Affects only rendering, because the brush does not change layout.
        /// </summary>
        public static readonly DependencyProperty FontBrushProperty =
            DependencyProperty.Register(nameof(FontBrush), typeof(Brush), typeof(FormattedTextBlock),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsRender));

        public static readonly DependencyProperty EnsureUnicodeDisplayProperty =
            DependencyProperty.Register(nameof(EnsureUnicodeDisplay), typeof(bool), typeof(FormattedTextBlock),
                new FrameworkPropertyMetadata(false,
                    FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsRender,
                    FontInfoPropertyChangedCallback));

        /// <summary>
        /// One document serves the element for its whole lifetime; Document is set here, so the
        /// null-conditional calls below reach it unless it is replaced with null.
        /// </summary>
        private readonly ArrangedText _text = new(SharedTypefaceLibrary.Library) {Document = new TextDocument()};

        public FormattedTextBlock()
        {
            InitializeComponent();
        }

        public string FormattedText
        {
            get => (string)GetValue(FormattedTextProperty);
            set => SetValue(FormattedTextProperty, value);
        }

        public int FontSize
        {
            get => (int)GetValue(FontSizeProperty);
            set => SetValue(FontSizeProperty, value);
        }

        public FontInfo FontSelection
        {
            get => (FontInfo)GetValue(FontSelectionProperty);
            set => SetValue(FontSelectionProperty, value);
        }

        public FontInfo UnicodeFont
        {
            get => (FontInfo)GetValue(UnicodeFontProperty);
            set => SetValue(UnicodeFontProperty, value);
        }

        public Brush FontBrush
        {
            get => (Brush)GetValue(FontBrushProperty);
            set => SetValue(FontBrushProperty, value);
        }

        public bool EnsureUnicodeDisplay
        {
            get => (bool)GetValue(EnsureUnicodeDisplayProperty);
            set => SetValue(EnsureUnicodeDisplayProperty, value);
        }


        private static void TextPropertyChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var text = ((FormattedTextBlock)d)._text;
            // Clearing first makes LastCharacterIndex the end of an empty document, so the new
            // text replaces the old instead of being appended.
            text.Document?.Clear();
            text.Document?.InsertText(text.Document.LastCharacterIndex, (string)e.NewValue);
            ((FormattedTextBlock)d).ApplyFont();
        }

        private static object FontSizeCoerceCallback(DependencyObject d, object baseValue)
        {
            // Example: 0 or a negative size becomes 1, and 20000 becomes 10000.
            return MathHelper.Clamp((int)baseValue, 1, 10000);
        }

        private static void FontInfoPropertyChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((FormattedTextBlock)d).ApplyFont();
        }

        protected override Size MeasureOverride(Size availableSize)
        {
            // Size is applied here rather than in a change callback; FontSize is AffectsMeasure,
            // so changing it triggers this pass.
            ApplyFontSize();
            var size = (Vector2d)base.MeasureOverride(availableSize);

            // Fallback size: explicit Width or Height first, then a finite available size, then
            // the base result, which is zero for a FrameworkElement. Example: with Width unset and
            // available width 300, X is 300.
            size = new Vector2d(
                !double.IsNaN(Width) ? Width :
                !double.IsInfinity(availableSize.Width) && !double.IsNaN(availableSize.Width) ? availableSize.Width :
                size.X,
                !double.IsNaN(Height) ? Height :
                !double.IsInfinity(availableSize.Height) && !double.IsNaN(availableSize.Height)
                    ? availableSize.Height
                    : size.Y
            );

            if (_text != null)
            {
                // Removes any size limit on the layout, so the size read below is the text's
                // natural size rather than the space the parent offers.
                _text.MaxSize = new Vector2d(double.PositiveInfinity, double.PositiveInfinity);

                // A known laid-out size replaces the fallback computed above; NaN in either
                // dimension means no usable layout, and the fallback is returned instead.
                if (
                    !double.IsNaN(_text.ArrangedSize.X) &&
                    !double.IsNaN(_text.ArrangedSize.Y)
                )
                {
                    return (Size)_text.ArrangedSize;
                }
            }

            return (Size)size;
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            // The same brush is passed for all four brush arguments of TextRenderParams.
            _text.RenderText(drawingContext,
                new TextRenderParams(FontBrush, FontBrush, FontBrush, FontBrush, false));
        }

        private void ApplyFont()
        {
            _text.Document?.IterateRuns(Pro.Text.Range.All, false, r =>
            {
                r.Settings.Font = FontSelection;

                // Only a selected font whose IsUnicode is false is replaced by UnicodeFont, and
                // only when EnsureUnicodeDisplay is set.
                if (FontSelection.IsUnicode == false && EnsureUnicodeDisplay)
                {
                    r.Settings.Font = UnicodeFont;
                }
            });
        }

        private void ApplyFontSize()
        {
            // Gives every run the clamped FontSize; runs inserted by a later text change get it on
            // the next measure, which that change also triggers through AffectsMeasure.
            _text.Document?.IterateRuns(Pro.Text.Range.All, false, r => { r.Settings.CharacterSize = FontSize; });
        }
    }
}
