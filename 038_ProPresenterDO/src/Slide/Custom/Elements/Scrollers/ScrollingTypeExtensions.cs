/*
 * The two MapEnum attributes pair ScrollingType with an entity direction enum and a proto
 * direction enum, naming a conversion method for each direction and using Left as the default on
 * both sides. The class is partial so the members those attributes describe can sit beside
 * IsVertical.
 */
using Pro.Common.Collections;
using Pro.Common.SourceGenerator.Attributes;

namespace ProPresenter.DO.Slide.Custom.Elements.Scrollers;

[MapEnum(
	typeof(ScrollingType),
	typeof(Pro.Entity.ISlide.Types.IElement.Types.ITextScroller.Types.Direction),
	SourceDefaultValue = nameof(ScrollingType.Left),
	DestinationDefaultValue = nameof(Pro.Entity.ISlide.Types.IElement.Types.ITextScroller.Types.Direction.Left),
	SourceToDestinationMethodName = "ToEntityDirection",
	DestinationToSourceMethodName = "ToScrollingType"
)]
[MapEnum(
	typeof(ScrollingType),
	typeof(Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.TextScroller.Types.Direction),
	SourceDefaultValue = nameof(ScrollingType.Left),
	DestinationDefaultValue = nameof(Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.TextScroller.Types.Direction.Left),
	SourceToDestinationMethodName = "ToProtoDirection",
	DestinationToSourceMethodName = "ToScrollingType"
)]
public static partial class ScrollingTypeExtensions
{
	/// <summary>
	/// Returns true only for Up and Down, so Left and every other value count as horizontal.
	/// </summary>
	public static bool IsVertical(this ScrollingType scrollingType) => scrollingType.IsAnyOf(ScrollingType.Up, ScrollingType.Down);
}
