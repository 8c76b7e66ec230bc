using Pro.Common.Mathematics;

namespace Pro.Text;

/// <summary>
/// One arranged line: its characters, the document index it starts at, its horizontal extent and
/// its top. When the document has chord annotations, the annotations keep the top band of the
/// line and the other characters move down by <see cref="NonAnnotatedOffset"/>, one line height.
/// Baseline is measured from the top of the unshifted text. The content box is the line's fill
/// height placed so the capitals sit in its middle.
/// </summary>
class Line
{
    public Character[] Characters { get; }
    public int IndexOffset { get; }
    public double Left { get; set; }
    public double Right { get; set; }
    public double Top { get; private set; }
    public double LineHeight { get; }
    public ParagraphAlignment Alignment { get; }
    public double NonAnnotatedOffset { get; }
    public double Baseline { get; }
    public double ContentHeight { get; }
    public double ContentTop => Top - _capCenteringOffset;

    private readonly double _capCenteringOffset;

    public Line(Character[] characters, int indexOffset, double left, double right, double top, double lineHeight,
        bool hasAnnotation, ParagraphAlignment alignment)
    {
        Characters = characters;
        IndexOffset = indexOffset;
        Left = left;
        Right = right;
        Top = top;
        LineHeight = lineHeight;
        Alignment = alignment;
        NonAnnotatedOffset = hasAnnotation ? lineHeight : 0;

        Character[] text = characters.Where(c => !c.IsAnnotation).ToArray();
        foreach (Character character in text)
            character.Position += new Vector2<double>(0, NonAnnotatedOffset);

        Baseline = text.Select(c => c.Baseline ?? 0).DefaultIfEmpty(0).Max();
        double capHeight = text.Select(c => c.CapHeight).DefaultIfEmpty(0).Max();
        double descender = text.Select(c => c.Descender).DefaultIfEmpty(0).Min();
        ContentHeight = TextVerticalLayout.FillHeight(lineHeight, capHeight, descender);
        _capCenteringOffset = TextVerticalLayout.CapCenteringOffset(ContentHeight, Baseline, capHeight);
    }

    /// <summary>Moves the line and its characters down by offset (up when negative).</summary>
    public void OffsetLineTop(double offset)
    {
        Top += offset;
        foreach (Character character in Characters)
            character.Position += new Vector2<double>(0, offset);
    }
}
