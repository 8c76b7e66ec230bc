/*
 * Holds the layout and drawing data for one shaped character: glyph, scaled bounds, baseline
 * shift, stroke, strikethrough and underline metrics, fills and highlight. The constructor works
 * all of these out once from the shaped character, its font and the run settings. Most results are
 * read-only after that. Position, AdditionalAdvance, FillGroupBounds and the tab properties can
 * still be set later by layout.
 */
using System.Windows.Media;


#nullable enable

namespace Pro.Text;

using Common;
using Common.Mathematics;

using Entity;

using Color = System.Windows.Media.Color;

using Text;

class Character
{
    #region Implementation

    public ShapedCharacter CharInfo { get; }

    /// <summary>
    /// Indicates whether or not the user is allowed to select this character.
    /// </summary>
    public bool IsSelectable { get; }

    public int Index { get; }

    /// <summary>
    /// Adds the code-unit length to the start index. For example, Index 13 with CodeUnitLength 2
    /// gives 15.
    /// </summary>
    public int EndIndex { get { return Index + CharInfo.CodeUnitLength; } }

    public bool IsWhitespace { get; }

    public Glyph? Glyph { get; }
    public Rect<double> GlyphBounds { get; }

    public double? Baseline { get; }
    public Vector2<double> BaselineOffset {get;}

    public Vector2<double> Position { get; set; }

    /// <summary>
    /// Additional advance adjustments that we can make during layout
    /// </summary>
    public Vector2<double> AdditionalAdvance { get; set; } = Vector2<double>.Zero;

    public Vector2<double> Advance
    {
        get
        {
            // A suppressed glyph takes up no space. Otherwise the shaped advance is extended by
            // any adjustments layout stored in AdditionalAdvance.
            return SuppressAdvance ? Vector2<double>.Zero : CharInfo.Advance + AdditionalAdvance;
        }
    }

    public bool SuppressAdvance { get; }

    public TextFillBase Fill { get; }
    public Rect<double> FillGroupBounds { get; set; }

    public Color StrokeColor { get; }
    public TextFillBase LineFill { get; }

    public TextFillBase UnderlineFill { get; }

    public Color? HighlightColor { get; }

    public double StrokeThickness { get; }

    /// <summary>
    /// Both conditions are needed: a zero thickness or a fully transparent stroke colour means no
    /// stroke is drawn.
    /// </summary>
    public bool IsStroked { get { return StrokeThickness != 0 && StrokeColor.A > 0; } }

    public bool IsStrickenthrough { get; }
    public double StrikethroughOffset { get; }
    public double StrikethroughThickness { get; }

    public bool IsUnderlined { get; }
    public double UnderlineOffset { get; }
    public double UnderlineThickness { get; }

    public double LineHeight { get; }

    public double CapHeight { get; }
    public double Descender { get; }

    public bool IsAnnotation { get; }

    public bool EndOfParagraph { get; }

    public TabStopType TabStopType { get; set; }
    public bool IsTab { get; set; }
    public bool IsDecimal { get; set; }
    public double TabAdvance { get; set; }

    public Character(ShapedCharacter charInfo, bool isSelectable, int indexOffset, bool isWhitespace, int scriptLevel,
        Vector2<double> position,
        TextFillBase fill, Color strokeColor, Color? underlineColor, Color? highlightColor,
        double strokeThickness,
        bool isStrickenthrough, bool isUnderlined, double lineHeight, bool isAnnotation, bool endOfParagraph,
        bool suppressGlyph = false)
    {
        this.CharInfo = charInfo;
        this.IsSelectable = isSelectable;
        // Only selectable characters get their own offset within the run. For example, indexOffset
        // 10 and charInfo.Index 3 give 13, while a non-selectable character stays at 10.
        this.Index = this.IsSelectable ? indexOffset + charInfo.Index : indexOffset;
        this.IsWhitespace = isWhitespace;
        // The glyph is null when it is suppressed or when the shaped character has no font, and
        // the lines below fall back to empty or zero values.
        this.Glyph = suppressGlyph ? null : charInfo.Font?.GetGlyph(charInfo.GlyphIndex, charInfo.OpticalSize);
        this.SuppressAdvance = suppressGlyph;
        this.GlyphBounds = this.Glyph?.Bounds.Scale(charInfo.FinalScalar) ?? Rect<double>.Empty;
        // Stays null when there is no glyph, because the null-conditional carries through the
        // multiplication.
        this.Baseline = this.Glyph?.Baseline * charInfo.BaseScalar.Y;
        // The font's baseline shift for the script level is scaled per axis by BaseScalar, and is
        // zero without a font.
        this.BaselineOffset = charInfo.Font?.ScriptInfo.GetBaselineOffset(scriptLevel).ComponentwiseProduct(charInfo.BaseScalar) ?? Vector2<double>.Zero;
        this.Position = position;
        this.Fill = fill;
        this.StrokeColor = strokeColor;
        // The font's UnitsPerEM is used for the conversion, or 1000 when the character has no
        // font.
        this.StrokeThickness = RunSettings.StrokePenThicknessInFontUnits(strokeThickness, charInfo.Font?.UnitsPerEM ?? 1000.0);
        this.IsStrickenthrough = isStrickenthrough;
        // The font-unit offset is scaled by FinalScalar.Y, then shifted by the script baseline
        // offset so the line follows a raised or lowered glyph.
        this.StrikethroughOffset = (charInfo.Font?.StrikethroughOffset ?? 0.0) * charInfo.FinalScalar.Y + BaselineOffset.Y;
        this.StrikethroughThickness = (charInfo.Font?.StrikethroughThickness ?? 0.0) * charInfo.FinalScalar.Y;
        this.IsUnderlined = isUnderlined;
        // This must run after StrokeColor and StrokeThickness are assigned, because IsStroked
        // reads them. Stroked text draws its lines in the stroke colour.
        this.LineFill = this.IsStroked ? new SolidTextFill(this.StrokeColor) : this.Fill;
        // An explicit underline colour wins; otherwise the underline uses LineFill, so this line
        // must come after the one above.
        this.UnderlineFill = underlineColor != null ? new SolidTextFill(underlineColor.Value) : this.LineFill;
        this.HighlightColor = highlightColor;
        this.UnderlineOffset = (charInfo.Font?.UnderlineOffset ?? 0.0) * charInfo.FinalScalar.Y + BaselineOffset.Y;
        this.UnderlineThickness = (charInfo.Font?.UnderlineThickness ?? 0.0) * charInfo.FinalScalar.Y;
        this.LineHeight = lineHeight;
        // Cap height and descender are requested at BaseScalar.Y times UnitsPerEM, and are 0
        // without a font.
        this.CapHeight = charInfo.Font?.GetCapHeight(charInfo.BaseScalar.Y * charInfo.Font.UnitsPerEM) ?? 0.0;
        this.Descender = charInfo.Font?.GetDescender(charInfo.BaseScalar.Y * charInfo.Font.UnitsPerEM) ?? 0.0;
        this.IsAnnotation = isAnnotation;
        this.EndOfParagraph = endOfParagraph;
    }

    #endregion
}
