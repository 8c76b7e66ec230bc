/*
 * Converts between DocumentAlignment and the entity VerticalAlignment in both directions. Top,
 * Middle and Bottom map one to one, so a round trip returns the starting value. Any other value
 * throws ArgumentOutOfRangeException. The MapEnum attribute names the method for each direction.
 */
using System;
using Pro.Common.SourceGenerator.Attributes;
using static Pro.Entity.IGraphics.Types.IText.Types;
#nullable enable
namespace Pro.Text;

[MapEnum(typeof(DocumentAlignment), typeof(Pro.Entity.IGraphics.Types.IText.Types.VerticalAlignment), SourceToDestinationMethodName = "ToEntityDocumentAlignment", DestinationToSourceMethodName = "ToDocumentAlignment")]
public static class DocumentAlignmentExtensions
{
    #region Public Members

    public static Pro.Entity.IGraphics.Types.IText.Types.VerticalAlignment ToEntityDocumentAlignment(this DocumentAlignment source)
    {
        return source switch
        {
            DocumentAlignment.Top => VerticalAlignment.Top,
            DocumentAlignment.Middle => VerticalAlignment.Middle,
            DocumentAlignment.Bottom => VerticalAlignment.Bottom,
            _ => throw new ArgumentOutOfRangeException(nameof(source), source, "Value not found")
        };
    }

    /// <summary>
    /// The fully qualified entity type is used because the parameter type is written out
    /// explicitly, while the case labels rely on the static using.
    /// </summary>
    public static DocumentAlignment ToDocumentAlignment(this Pro.Entity.IGraphics.Types.IText.Types.VerticalAlignment source)
    {
        return source switch
        {
            VerticalAlignment.Top => DocumentAlignment.Top,
            VerticalAlignment.Middle => DocumentAlignment.Middle,
            VerticalAlignment.Bottom => DocumentAlignment.Bottom,
            _ => throw new ArgumentOutOfRangeException(nameof(source), source, "Value not found")
        };
    }

    #endregion
}
