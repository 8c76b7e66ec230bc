/*
 * Defines four flip modes for slide elements and converts them both ways to the entity model's
 * FlipMode enum. Each conversion pairs like-named members, and any value outside the listed ones
 * maps to None.
 */
namespace ProPresenter.DO.Slide.Custom.Elements;

using Pro.Common;
using Pro.Common.SourceGenerator.Attributes;

using Entity = Pro.Entity;

/// <summary>
/// Flip modes when viewing a slide element
/// </summary>
public enum ElementFlipMode
{
	None,
	Horizontal,
	Vertical,
	Both,
}

/// <summary>
/// The attribute names both conversion methods and gives None as the default on each side, matching
/// the discard arm in the switches below.
/// </summary>
[MapEnum(typeof(ElementFlipMode), typeof(Entity.IGraphics.Types.IElement.Types.FlipMode),
			 SourceToDestinationMethodName = nameof(ToEntityFlipMode),
			 DestinationDefaultValue = nameof(Entity.IGraphics.Types.IElement.Types.FlipMode.None),
			 DestinationToSourceMethodName = nameof(ToFlipMode),
			 SourceDefaultValue = nameof(ElementFlipMode.None))]
public static class ElementFlipModeExtensions
{
	public static Entity.IGraphics.Types.IElement.Types.FlipMode ToEntityFlipMode(this ElementFlipMode source) => source switch
	{
		ElementFlipMode.None => Entity.IGraphics.Types.IElement.Types.FlipMode.None,
		ElementFlipMode.Horizontal => Entity.IGraphics.Types.IElement.Types.FlipMode.Horizontal,
		ElementFlipMode.Vertical => Entity.IGraphics.Types.IElement.Types.FlipMode.Vertical,
		ElementFlipMode.Both => Entity.IGraphics.Types.IElement.Types.FlipMode.Both,
		_ => Entity.IGraphics.Types.IElement.Types.FlipMode.None
	};

	/// <summary>
	/// Arms are listed in a different order than in ToEntityFlipMode, but each pairs like-named
	/// members, so converting there and back returns the starting value.
	/// </summary>
	public static ElementFlipMode ToFlipMode(this Entity.IGraphics.Types.IElement.Types.FlipMode source) => source switch
	{
		Entity.IGraphics.Types.IElement.Types.FlipMode.None => ElementFlipMode.None,
		Entity.IGraphics.Types.IElement.Types.FlipMode.Vertical => ElementFlipMode.Vertical,
		Entity.IGraphics.Types.IElement.Types.FlipMode.Horizontal => ElementFlipMode.Horizontal,
		Entity.IGraphics.Types.IElement.Types.FlipMode.Both => ElementFlipMode.Both,
		_ => ElementFlipMode.None
	};
}
