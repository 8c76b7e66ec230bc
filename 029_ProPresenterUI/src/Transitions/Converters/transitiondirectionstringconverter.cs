/*
 * Supplies BitmaskToStringConverter with the string key of a title for each single Direction
 * value.
 */
using System;
using Pro.DO.Effects;
using Pro.UI.Converters;

namespace ProPresenter.UI.Transitions.Converters;

public class TransitionDirectionStringConverter : BitmaskToStringConverter<Direction>
{
	protected override string KeyForValue(Direction direction)
	{
		// Center and None share the middle-center key, so the no-direction case shows the same
		// title as center. Any value not listed here throws NotSupportedException.
		return direction switch
		{
			Direction.TopLeft => "TRANSITIONS_DIRECTION_TOP_LEFT_title",
			Direction.Top => "TRANSITIONS_DIRECTION_TOP_CENTER_title",
			Direction.TopRight => "TRANSITIONS_DIRECTION_TOP_RIGHT_title",
			Direction.Left => "TRANSITIONS_DIRECTION_MIDDLE_LEFT_title",
			Direction.Center or Direction.None => "TRANSITIONS_DIRECTION_MIDDLE_CENTER_title",
			Direction.Right => "TRANSITIONS_DIRECTION_MIDDLE_RIGHT_title",
			Direction.BottomLeft => "TRANSITIONS_DIRECTION_BOTTOM_LEFT_title",
			Direction.Bottom => "TRANSITIONS_DIRECTION_BOTTOM_CENTER_title",
			Direction.BottomRight => "TRANSITIONS_DIRECTION_BOTTOM_RIGHT_title",
			_ => throw new NotSupportedException()
		};
	}
}
