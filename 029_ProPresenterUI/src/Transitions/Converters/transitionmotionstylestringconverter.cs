/*
 * Supplies BitmaskToStringConverter with the string key of a title for each single MotionStyle
 * value.
 */
using System;
using Pro.DO.Effects;
using Pro.UI.Converters;

namespace ProPresenter.UI.Transitions.Converters;

public class TransitionMotionStyleStringConverter : BitmaskToStringConverter<MotionStyle>
{
	protected override string KeyForValue(MotionStyle motionStyle)
	{
		// None and any unlisted value throw NotImplementedException, so only Subtle, Standard and
		// Dramatic map to keys.
		return motionStyle switch
		{
			MotionStyle.None => throw new NotImplementedException(),
			MotionStyle.Subtle => "TEXT_ANIMATION_MOTION_STYLE_SUBTLE_title",
			MotionStyle.Standard => "TEXT_ANIMATION_MOTION_STYLE_STANDARD_title",
			MotionStyle.Dramatic => "TEXT_ANIMATION_MOTION_STYLE_DRAMATIC_title",
			_ => throw new NotImplementedException(),
		};
	}
}
