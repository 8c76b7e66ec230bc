/*
 * Converts ParagraphAlignment to and from two alignment enums: the proto Alignment, which this
 * using static brings into scope, and the Entity Alignment. In each direction Left, Right and
 * Justified map explicitly, and every other value becomes Center. When reading back, CanvasLeft is
 * folded into Left, so it cannot survive a round trip.
 */
using static Pro.SerializationInterop.RVProtoData.Graphics.Types.Text.Types.Attributes.Types;

namespace Pro.Text;

public static class ParagraphAlignmentExtensions
{
    /// <summary>
    /// Center and any value not listed both map to Alignment.Center.
    /// </summary>
    public static Alignment ToProtoParagraphAlignment(this ParagraphAlignment paragraphAlignment)
    {
        return paragraphAlignment switch
        {
            ParagraphAlignment.Left => Alignment.Left,
            ParagraphAlignment.Right => Alignment.Right,
            ParagraphAlignment.Justified => Alignment.Justified,
            _ => Alignment.Center,
        };
    }

    /// <summary>
    /// CanvasLeft maps to Left, so converting Alignment.CanvasLeft and back gives Alignment.Left.
    /// Any unlisted proto value comes back as Center.
    /// </summary>
    public static ParagraphAlignment ToParagraphAlignment(this Alignment protoParagraphAlignment)
    {
        return protoParagraphAlignment switch
        {
            Alignment.Left or Alignment.CanvasLeft => ParagraphAlignment.Left,
            Alignment.Right => ParagraphAlignment.Right,
            Alignment.Justified => ParagraphAlignment.Justified,
            _ => ParagraphAlignment.Center,
        };
    }

    /// <summary>
    /// This has the same mapping as the proto conversion above, but it targets the Entity alignment
    /// enum.
    /// </summary>
    public static Entity.IGraphics.Types.IText.Types.IAttributes.Types.Alignment ToEntityParagraphAlignment(this ParagraphAlignment paragraphAlignment)
    {
        return paragraphAlignment switch
        {
            ParagraphAlignment.Left => Entity.IGraphics.Types.IText.Types.IAttributes.Types.Alignment.Left,
            ParagraphAlignment.Right => Entity.IGraphics.Types.IText.Types.IAttributes.Types.Alignment.Right,
            ParagraphAlignment.Justified => Entity.IGraphics.Types.IText.Types.IAttributes.Types.Alignment.Justified,
            _ => Entity.IGraphics.Types.IText.Types.IAttributes.Types.Alignment.Center,
        };
    }

    /// <summary>
    /// This has the same mapping as the proto reverse conversion, with Entity CanvasLeft folded
    /// into Left and unlisted values sent to Center.
    /// </summary>
    public static ParagraphAlignment ToParagraphAlignment(this Entity.IGraphics.Types.IText.Types.IAttributes.Types.Alignment protoParagraphAlignment)
    {
        return protoParagraphAlignment switch
        {
            Entity.IGraphics.Types.IText.Types.IAttributes.Types.Alignment.Left or Entity.IGraphics.Types.IText.Types.IAttributes.Types.Alignment.CanvasLeft => ParagraphAlignment.Left,
            Entity.IGraphics.Types.IText.Types.IAttributes.Types.Alignment.Right => ParagraphAlignment.Right,
            Entity.IGraphics.Types.IText.Types.IAttributes.Types.Alignment.Justified => ParagraphAlignment.Justified,
            _ => ParagraphAlignment.Center,
        };
    }
}
