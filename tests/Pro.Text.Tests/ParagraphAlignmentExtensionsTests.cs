/*
 * Stored entity alignments map to paragraph alignment: CanvasLeft and Left both read as Left, and
 * Natural reads as Center.
 */
using EntityAlignment = Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.Alignment;

namespace Pro.Text.Tests;

public class ParagraphAlignmentExtensionsTests
{
    [Fact]
    public void StoredCanvasLeftReadsAsLeftAndNaturalFallsBackToCenter()
    {
        Assert.Equal(ParagraphAlignment.Left, EntityAlignment.CanvasLeft.ToParagraphAlignment());
        Assert.Equal(ParagraphAlignment.Left, EntityAlignment.Left.ToParagraphAlignment());
        Assert.Equal(ParagraphAlignment.Center, EntityAlignment.Natural.ToParagraphAlignment());
    }
}
