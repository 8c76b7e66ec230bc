/*
 * Supplies BitmaskToStringConverter with the string key of a title for each single Grouping value.
 */
using System;
using Pro.DO.Effects;
using Pro.UI.Converters;

namespace ProPresenter.UI.Transitions.Converters;

public class TransitionGroupingStringConverter : BitmaskToStringConverter<Grouping>
{
	protected override string KeyForValue(Grouping grouping)
	{
		// None throws NotImplementedException, as does any unlisted value, so only the four named
		// groupings get a key.
		return grouping switch
		{
			Grouping.None => throw new NotImplementedException(),
			Grouping.Character => "TEXT_ANIMATION_GROUPING_CHARACTER_title",
			Grouping.Word => "TEXT_ANIMATION_GROUPING_WORD_title",
			Grouping.Line => "TEXT_ANIMATION_GROUPING_LINE_title",
			Grouping.AllAtOnce => "TEXT_ANIMATION_GROUPING_ALL_AT_ONCE_title",
			_ => throw new NotImplementedException(),
		};
	}
}
