/*
 * Immutable options for drawing text: the range, option flags, override brushes for fill, stroke,
 * underline, strikethrough and mask, switches for shadow, fill, highlight, stroke and lines, and
 * full-size bitmaps keyed by object. Values are set only by the constructors. Each constructor
 * sets a different subset and leaves the rest at their initializers or defaults.
 */
using System.Collections.Generic;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace Pro.Text;

public class TextRenderParams
{
    /// <summary>
    /// A shared instance built with the brush constructor, so it has no override brushes, covers
    /// Range.All and has every render switch on.
    /// </summary>
    public static readonly TextRenderParams Default = new(
        overrideFillBrush: null,
        overrideStrokeBrush: null,
        overrideUnderlineBrush: null,
        overrideStrikeBrush: null,
        overrideMaskBrush: null);

    /// <summary>
    /// These initializers, Range.All and true for the render switches and
    /// TranslateOverrideMaskBrush, hold for any constructor that does not assign them.
    /// </summary>
    public Range Range { get; } = Range.All;

    public TextRenderOptions Flags { get; }

    public Brush OverrideFillBrush { get; }

    public Brush OverrideStrokeBrush { get; }

    public Brush OverrideUnderlineBrush { get; }

    public Brush OverrideStrikeBrush { get; }

    public bool RenderShadow { get; } = true;

    public bool RenderFill { get; } = true;

    public bool RenderHighlight { get; } = true;

    public bool RenderStroke { get; } = true;

    public bool RenderLines { get; } = true;

    public IReadOnlyDictionary<object, BitmapSource> FullSizeMedia { get; }

    public bool UseStandardMaskBrush { get; }

    public Brush OverrideMaskBrush { get; }

    public bool TranslateOverrideMaskBrush { get; } = true;

    /// <summary>
    /// Sets only the range; Flags keeps its default and every brush and FullSizeMedia stay null.
    /// </summary>
    public TextRenderParams(Range range)
    {
        Range = range;
    }

    /// <summary>
    /// Sets flags and the render switches but no override brush other than the mask brush;
    /// RenderHighlight stays true.
    /// </summary>
    public TextRenderParams(
        TextRenderOptions flags,
        Range range,
        bool renderShadow = true,
        bool renderFill = true,
        bool renderStroke = true,
        bool renderLines = true,
        bool useStandardMaskBrush = false,
        Brush overrideMaskBrush = null,
        bool translateOverrideMaskBrush = true,
        IReadOnlyDictionary<object, BitmapSource> fullSizeMedia = null)
    {
        Flags = flags;
        Range = range;
        RenderShadow = renderShadow;
        RenderFill = renderFill;
        RenderStroke = renderStroke;
        RenderLines = renderLines;

        FullSizeMedia = fullSizeMedia;
        UseStandardMaskBrush = useStandardMaskBrush;
        OverrideMaskBrush = overrideMaskBrush;
        TranslateOverrideMaskBrush = translateOverrideMaskBrush;
    }

    /// <summary>
    /// Every parameter is optional. This constructor cannot set Flags, RenderStroke or RenderLines,
    /// which keep their default and true values.
    /// </summary>
    public TextRenderParams(
        Brush overrideFillBrush = null,
        Brush overrideStrokeBrush = null,
        Brush overrideUnderlineBrush = null,
        Brush overrideStrikeBrush = null,
        bool renderShadow = true,
        bool renderFill = true,
        bool useStandardMaskBrush = false,
        Brush overrideMaskBrush = null,
        bool translateOverrideMaskBrush = true,
        Range? range = null,
        IReadOnlyDictionary<object, BitmapSource> fullSizeMedia = null,
        bool renderHighlight = true)
    {
        // Property initializers have already run, so a null range keeps Range.All.
        Range = range ?? Range;
        OverrideFillBrush = overrideFillBrush;
        OverrideStrokeBrush = overrideStrokeBrush;
        OverrideUnderlineBrush = overrideUnderlineBrush;
        OverrideStrikeBrush = overrideStrikeBrush;
        RenderShadow = renderShadow;
        RenderFill = renderFill;
        RenderHighlight = renderHighlight;

        FullSizeMedia = fullSizeMedia;
        UseStandardMaskBrush = useStandardMaskBrush;
        OverrideMaskBrush = overrideMaskBrush;
        TranslateOverrideMaskBrush = translateOverrideMaskBrush;
    }

    /// <summary>
    /// Every parameter is required and every property is set except RenderHighlight, which stays
    /// true.
    /// </summary>
    public TextRenderParams(
        TextRenderOptions flags,
        Range range,
        Brush overrideFillBrush,
        Brush overrideStrokeBrush,
        Brush overrideUnderlineBrush,
        Brush overrideStrikeBrush,
        bool renderShadow,
        bool renderFill,
        bool renderStroke,
        bool renderLines,
        bool useStandardMaskBrush,
        Brush overrideMaskBrush,
        bool translateOverrideMaskBrush,
        IReadOnlyDictionary<object, BitmapSource> fullSizeMedia)
    {
        Flags = flags;
        Range = range;
        OverrideFillBrush = overrideFillBrush;
        OverrideStrokeBrush = overrideStrokeBrush;
        OverrideUnderlineBrush = overrideUnderlineBrush;
        OverrideStrikeBrush = overrideStrikeBrush;
        RenderShadow = renderShadow;
        RenderFill = renderFill;
        RenderStroke = renderStroke;
        RenderLines = renderLines;

        FullSizeMedia = fullSizeMedia;
        UseStandardMaskBrush = useStandardMaskBrush;
        OverrideMaskBrush = overrideMaskBrush;
        TranslateOverrideMaskBrush = translateOverrideMaskBrush;
    }
}
