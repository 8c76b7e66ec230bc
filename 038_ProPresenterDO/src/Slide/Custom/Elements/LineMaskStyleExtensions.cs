/*
 * Converts the line mask style between the domain enum, the protobuf enum and the entity-interface
 * enum. The two directions to and from protobuf behave differently. Writing to protobuf throws on
 * an unmapped value. Reading from protobuf logs a warning and falls back to FullWidth. Both entity
 * conversions fall back to FullWidth silently. The MapEnum attribute names the same two entity
 * methods and FullWidth as both defaults.
 */
using Pro.Common.Logging;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Entity.IGraphics.Types.IText.Types;
using static Pro.SerializationInterop.RVProtoData.Graphics.Types.Text.Types;
using ProtoLineFillMask = Pro.SerializationInterop.RVProtoData.Graphics.Types.Text.Types.LineFillMask;

namespace ProPresenter.DO.Slide.Custom.Elements;

[MapEnum(typeof(LineMaskStyle), typeof(ILineFillMask.Types.LineMaskStyle), SourceToDestinationMethodName = "ToEntityLineMaskStyle", DestinationToSourceMethodName = "ToLineMaskStyle", SourceDefaultValue = nameof(LineMaskStyle.FullWidth), DestinationDefaultValue = nameof(LineMaskStyle.FullWidth))]
public static partial class LineMaskStyleExtensions
{
	/// <summary>
	/// Converts the given <see cref="LineMaskStyle"/> to its equivalent <see cref="ProtoLineFillMask.Types.LineMaskStyle"/>
	/// </summary>
	/// <param name="lineMaskStyle"></param>
	/// <returns></returns>
	/// <exception cref="NotSupportedException"></exception>
	public static ProtoLineFillMask.Types.LineMaskStyle ToProtoLineMaskStyle(this LineMaskStyle lineMaskStyle)
	{
		// The protobuf names differ from the domain names: FullWidth maps to FillAvailableWidth,
		// LineWidth to ImageSizeToLineWidth and MaxLineWidth to ImageSizeToMaxLineWidth. Any other
		// value, such as an integer cast to the enum, throws.
		return lineMaskStyle switch
		{
			LineMaskStyle.FullWidth => ProtoLineFillMask.Types.LineMaskStyle.FillAvailableWidth,
			LineMaskStyle.LineWidth => ProtoLineFillMask.Types.LineMaskStyle.ImageSizeToLineWidth,
			LineMaskStyle.MaxLineWidth => ProtoLineFillMask.Types.LineMaskStyle.ImageSizeToMaxLineWidth,
			_ => throw new NotSupportedException()
		};
	}

	/// <summary>
	/// Converts the given <see cref="ProtoLineFillMask.Types.LineMaskStyle"/> to its equivalent <see cref="LineMaskStyle"/>
	/// </summary>
	/// <param name="protoLineMaskStyle"></param>
	/// <returns></returns>
	public static LineMaskStyle ToLineMaskStyle(this ProtoLineFillMask.Types.LineMaskStyle protoLineMaskStyle)
	{
		// This reverses the mapping above, so each of the three known values survives a round trip
		// through protobuf unchanged.
		switch (protoLineMaskStyle)
		{
			case ProtoLineFillMask.Types.LineMaskStyle.FillAvailableWidth:
				return LineMaskStyle.FullWidth;
			case ProtoLineFillMask.Types.LineMaskStyle.ImageSizeToLineWidth:
				return LineMaskStyle.LineWidth;
			case ProtoLineFillMask.Types.LineMaskStyle.ImageSizeToMaxLineWidth:
				return LineMaskStyle.MaxLineWidth;
			// This catches any protobuf value not listed above, for example a numeric value with
			// no named member. Each such conversion writes one warning and yields FullWidth.
			default:
				Log.Warning("Found unsupported line mask style, defaulting to full width");
				return LineMaskStyle.FullWidth;
		}
	}

	/// <summary>
	/// Returns the proper <see cref="ILineFillMask.Types.LineMaskStyle"/> for the given <see cref="LineMaskStyle"/>
	/// </summary>
	/// <param name="source"></param>
	/// <returns><see cref="ILineFillMask.Types.LineMaskStyle"/></returns>
	public static ILineFillMask.Types.LineMaskStyle ToEntityLineMaskStyle(this LineMaskStyle source)
	{
		// The names match one to one. An unmapped domain value becomes FullWidth with no log
		// entry, unlike the protobuf read path.
		return source switch
		{
			LineMaskStyle.FullWidth => ILineFillMask.Types.LineMaskStyle.FullWidth,
			LineMaskStyle.LineWidth => ILineFillMask.Types.LineMaskStyle.LineWidth,
			LineMaskStyle.MaxLineWidth => ILineFillMask.Types.LineMaskStyle.MaxLineWidth,
			_ => ILineFillMask.Types.LineMaskStyle.FullWidth
		};
	}

	/// <summary>
	/// Returns the proper <see cref="LineMaskStyle"/> for the given <see cref="ILineFillMask.Types.LineMaskStyle"/>
	/// </summary>
	/// <param name="source"></param>
	/// <returns><see cref="LineMaskStyle"/></returns>
	public static LineMaskStyle ToLineMaskStyle(this ILineFillMask.Types.LineMaskStyle source)
	{
		// This is the inverse of ToEntityLineMaskStyle, so the three known values round-trip
		// unchanged and anything else becomes FullWidth.
		return source switch
		{
			ILineFillMask.Types.LineMaskStyle.FullWidth => LineMaskStyle.FullWidth,
			ILineFillMask.Types.LineMaskStyle.LineWidth => LineMaskStyle.LineWidth,
			ILineFillMask.Types.LineMaskStyle.MaxLineWidth => LineMaskStyle.MaxLineWidth,
			_ => LineMaskStyle.FullWidth
		};
	}
}
