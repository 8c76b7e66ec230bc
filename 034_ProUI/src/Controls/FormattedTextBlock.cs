/*
 * Draws a string as styled text through an ArrangedText that owns its own TextDocument. Setting
 * FormattedText replaces the document's whole content and then reapplies the font. Changes to
 * FontSelection, UnicodeFont or EnsureUnicodeDisplay reapply the font to every run, while the size
 * is pushed into the runs on each measure pass. Measuring lets the text lay out without limits and
 * reports its arranged size, and rendering uses FontBrush.
 */
using System.Windows;
using System.Windows.Media;
using Pro.Common.Mathematics;
using Pro.Text;
using Range = Pro.Text.Range;

namespace Pro.UI.Controls;

public partial class FormattedTextBlock
{
    public static readonly DependencyProperty FormattedTextProperty =
        DependencyProperty.Register(nameof(FormattedText), typeof(string), typeof(FormattedTextBlock),
            new FrameworkPropertyMetadata(string.Empty,
                FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsRender,
                TextPropertyChangedCallback));

    /// <summary>
    /// There is no change callback, so the AffectsMeasure flag is what brings a new size into the
    /// runs, through MeasureOverride.
    /// </summary>
    public static readonly DependencyProperty FontSizeProperty =
        DependencyProperty.Register(nameof(FontSize), typeof(int), typeof(FormattedTextBlock),
            new FrameworkPropertyMetadata(12,
                FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsRender, null,
                FontSizeCoerceCallback));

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

    public static readonly DependencyProperty FontBrushProperty =
        DependencyProperty.Register(nameof(FontBrush), typeof(Brush), typeof(FormattedTextBlock),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsRender));

    /// <summary>
    /// When this is true and FontSelection is not a Unicode font, the runs use UnicodeFont instead;
    /// see ApplyFont.
    /// </summary>
    public static readonly DependencyProperty EnsureUnicodeDisplayProperty =
        DependencyProperty.Register(nameof(EnsureUnicodeDisplay), typeof(bool), typeof(FormattedTextBlock),
            new FrameworkPropertyMetadata(false,
                FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsRender,
                FontInfoPropertyChangedCallback));

    /// <summary>
    /// Clear then insert at the last index replaces the whole text; the fonts are then applied to
    /// the inserted runs.
    /// </summary>
    private static void TextPropertyChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        ArrangedText text = ((FormattedTextBlock)d)._text;

        text.Document?.Clear();
        text.Document?.InsertText(text.Document.LastCharacterIndex, (string)e.NewValue, null);
        ((FormattedTextBlock)d).ApplyFont();
    }

    /// <summary>
    /// Example: 0 becomes 1, 20000 becomes 10000, and a value inside the range is kept.
    /// </summary>
    private static object FontSizeCoerceCallback(DependencyObject d, object baseValue)
    {
        return MathHelper.Clamp((int)baseValue, 1, 10000);
    }

    private static void FontInfoPropertyChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        ((FormattedTextBlock)d).ApplyFont();
    }

    /// <summary>
    /// Created with a TextDocument, so the callbacks have a document to edit from the start.
    /// </summary>
    private readonly ArrangedText _text = new(SharedTypefaceLibrary.Library) { Document = new TextDocument() };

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

    /// <summary>
    /// Font size is pushed into the runs at measure time because the size property has no change
    /// callback.
    /// </summary>
    protected override Size MeasureOverride(Size availableSize)
    {
        ApplyFontSize();
        Pro.Common.Mathematics.Vector2<double> measureSize = base.MeasureOverride(availableSize);
        // An explicit Width or Height wins, then a finite available size, then the base result.
        // For example, a NaN Width with an available width of 300 gives 300, while an infinite
        // available width falls back to the base X.
        measureSize = new Pro.Common.Mathematics.Vector2<double>(
            !double.IsNaN(Width) ? Width :
            !double.IsInfinity(availableSize.Width) && !double.IsNaN(availableSize.Width) ? availableSize.Width : measureSize.X,
            !double.IsNaN(Height) ? Height :
            !double.IsInfinity(availableSize.Height) && !double.IsNaN(availableSize.Height) ? availableSize.Height : measureSize.Y);

        if (_text != null)
        {
            // Unlimited bounds let the text take its natural size; the size computed above is
            // returned only when the arranged size still has a NaN part.
            _text.MaxSize = new Pro.Common.Mathematics.Vector2<double>(double.PositiveInfinity, double.PositiveInfinity);
            if (!double.IsNaN(_text.ArrangedSize.X) && !double.IsNaN(_text.ArrangedSize.Y))
            {
                return _text.ArrangedSize;
            }
        }

        return measureSize;
    }

    protected override void OnRender(DrawingContext drawingContext)
    {
        // FontBrush is passed in each of the first four positions, and a null FontBrush is passed
        // on as null; the other arguments are fixed values.
        TextRenderParams renderParams =
            new(FontBrush, FontBrush, FontBrush, FontBrush, false, true, false, null, true, null, null, true);
        _text.RenderText(drawingContext, renderParams);
    }

    private void ApplyFont()
    {
        // Every run gets FontSelection, and UnicodeFont replaces it when EnsureUnicodeDisplay is
        // on and the selection is not Unicode. For example, with EnsureUnicodeDisplay false,
        // UnicodeFont is never used.
        _text.Document?.IterateRuns(Range.All, false, r =>
        {
            r.Settings.Font = FontSelection;
            if (!FontSelection.IsUnicode && EnsureUnicodeDisplay)
            {
                r.Settings.Font = UnicodeFont;
            }
        });
    }

    private void ApplyFontSize()
    {
        // Sets every run's size to the coerced FontSize, overriding any size the runs had before.
        _text.Document?.IterateRuns(Range.All, false, r => r.Settings.CharacterSize = FontSize);
    }
}
