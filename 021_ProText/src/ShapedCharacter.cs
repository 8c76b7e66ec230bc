using Pro.Common.Mathematics;

namespace Pro.Text;

/// <summary>
/// One shaped glyph of a run. Advance and offset come in font units and are kept scaled by
/// FinalScalar, the font size scalar times the script (super/subscript) scalar, so glyph bounds
/// scaled the same way line up with them. Index is the UTF-16 offset inside the run's text.
/// </summary>
public class ShapedCharacter(uint glyphIndex, int index, int codeUnitLength, int indexOffset, bool isRTL, int bidiLevel,
    Vector2<double> advance, Vector2<double> offset, double lineHeight, Font? font, double sizeScalar,
    Vector2<double> scriptScalar, double opticalSize)
{
    public uint GlyphIndex { get; } = glyphIndex;
    public int Index { get; } = index;
    public int CodeUnitLength { get; } = codeUnitLength;
    public int EndIndex => Index + CodeUnitLength;
    public int IndexOffset { get; } = indexOffset;
    public bool IsRTL { get; } = isRTL;
    public int BIDILevel { get; } = bidiLevel;
    public double LineHeight { get; } = lineHeight;
    public Font? Font { get; } = font;
    public double OpticalSize { get; } = opticalSize;

    public Vector2<double> BaseScalar { get; } = new(sizeScalar, sizeScalar);
    public Vector2<double> ScriptScalar { get; } = scriptScalar;
    public Vector2<double> FinalScalar => BaseScalar.ComponentwiseProduct(ScriptScalar);

    public Vector2<double> Advance => advance.ComponentwiseProduct(FinalScalar);
    public Vector2<double> Offset => offset.ComponentwiseProduct(FinalScalar);
}
