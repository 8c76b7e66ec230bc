/*
 * Supplies BitmaskToStringConverter with the string key of a title for each single Motion value.
 */
using System;
using Pro.DO.Effects;
using Pro.UI.Converters;

namespace ProPresenter.UI.Transitions.Converters;

public class TransitionMotionStringConverter : BitmaskToStringConverter<Motion>
{
	protected override string KeyForValue(Motion motion)
	{
		// Static uses the GLOBAL_NONE key, while None itself and any unlisted value throw
		// NotImplementedException.
		return motion switch
		{
			Motion.None => throw new NotImplementedException(),
			Motion.Static => "GLOBAL_NONE",
			Motion.Grow => "TEXT_ANIMATION_MOTION_GROW_title",
			Motion.Shrink => "TEXT_ANIMATION_MOTION_SHRINK_title",
			Motion.Up => "TEXT_ANIMATION_MOTION_UP_title",
			Motion.Down => "TEXT_ANIMATION_MOTION_DOWN_title",
			_ => throw new NotImplementedException(),
		};
	}
}
