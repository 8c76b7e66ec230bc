using Pro.Common.Logging;
using Pro.Common.SourceGenerator.Attributes;
using static Pro.Entity.IGraphics.Types.IText.Types;
using RVProtoData = Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.DO.Slide.Custom.Elements;

/// <summary>
/// Represents the alignment application for the line fill mask.
/// </summary>
public enum LineMaskStyle
{
    /// <summary>
    /// Represents the default behavior, where the mask is based on the full width of each line
    /// </summary>
    FullWidth,
    /// <summary>
    /// Represents the mask being based on the width of the harm textwidth of each line
    /// </summary>
    LineWidth,
    /// <summary>
    /// Represents the mask being based on the widest point of the text in the text box. Mask width is fixed
    /// </summary>
    MaxLineWidth,
 
}

/// <summary>
/// Mapping methods for <see cref="LineMaskStyle"/>.
/// </summary>
[MapEnum(typeof(LineMaskStyle), typeof(ILineFillMask.Types.LineMaskStyle), SourceToDestinationMethodName = "ToEntityLineMaskStyle", DestinationToSourceMethodName = "ToLineMaskStyle", SourceDefaultValue = nameof(LineMaskStyle.FullWidth), DestinationDefaultValue = nameof(ILineFillMask.Types.LineMaskStyle.FullWidth))]
public static partial class LineMaskStyleExtensions 
{ 
    /// <summary>
    /// Maps the current <see cref="LineMaskStyle"/> to a corresponding version <see cref="RVProtoData.Graphics.Types.Text.Types.LineFillMask.Types.LineMaskStyle"/>
    /// </summary>
    /// <param name="lineMaskStyle"></param>
    /// <returns></returns>
    /// <exception cref="NotSupportedException"></exception>
    public static RVProtoData.Graphics.Types.Text.Types.LineFillMask.Types.LineMaskStyle ToProtoLineMaskStyle(this LineMaskStyle lineMaskStyle)
    {
        // Unlike ToLineMaskStyle, writing is strict: any value outside the three members throws
        // NotSupportedException instead of falling back to FullWidth.
        return lineMaskStyle switch
        {
            LineMaskStyle.FullWidth => RVProtoData.Graphics.Types.Text.Types.LineFillMask.Types.LineMaskStyle.FullWidth,
            LineMaskStyle.LineWidth => RVProtoData.Graphics.Types.Text.Types.LineFillMask.Types.LineMaskStyle.LineWidth,
            LineMaskStyle.MaxLineWidth => RVProtoData.Graphics.Types.Text.Types.LineFillMask.Types.LineMaskStyle.MaxLineWidth,
            _ => throw new NotSupportedException(),
        };
    }

    /// <summary>
    /// Maps the current <see cref="RVProtoData.Graphics.Types.Text.Types.LineFillMask.Types.LineMaskStyle"/> to a corresponding version <see cref="LineMaskStyle"/>
    /// </summary>
    /// <param name="protoLineMaskStyle"></param>
    /// <returns></returns>
    public static LineMaskStyle ToLineMaskStyle(this RVProtoData.Graphics.Types.Text.Types.LineFillMask.Types.LineMaskStyle protoLineMaskStyle)
    {
        // The attribute's ToLineMaskStyle takes the entity enum; this overload takes the stored
        // proto enum. Protobuf enums are open, so stored data can carry a number with no named
        // member, and such values reach the default arm instead of throwing.
        return protoLineMaskStyle switch
        {
            RVProtoData.Graphics.Types.Text.Types.LineFillMask.Types.LineMaskStyle.FullWidth => LineMaskStyle.FullWidth,
            RVProtoData.Graphics.Types.Text.Types.LineFillMask.Types.LineMaskStyle.LineWidth => LineMaskStyle.LineWidth,
            RVProtoData.Graphics.Types.Text.Types.LineFillMask.Types.LineMaskStyle.MaxLineWidth => LineMaskStyle.MaxLineWidth,
            _ => LogInvalidLineMaskStyle(protoLineMaskStyle.ToString()),
        };

        // Returns FullWidth, the same default the MapEnum attribute names for both sides, so an
        // unknown style reads back as the first member.
        LineMaskStyle LogInvalidLineMaskStyle(string style)
        {
            Log.Warning("Found unsupported line mask style, defaulting to full width");
            return LineMaskStyle.FullWidth;
        }
    }
}
