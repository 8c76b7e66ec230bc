/*
 * Packs multibinding values into the action, cue and trigger type triple used as the command
 * parameter for editing a prop.
 */
using System;
using System.Globalization;
using Pro.UI.Converters;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Props;

namespace ProPresenter.UI.Props
{
	/// <summary>
	/// Converts Select Edit Prop Command Parameter.
	/// </summary>
	public class SelectEditPropCommandParamConverter: MultiValueConverterBase<Tuple<PropAction, IPropCue, PropTriggerType>>
	{
		protected override Tuple<PropAction, IPropCue, PropTriggerType> ConvertValues(object[] values, Type targetType, object parameter, CultureInfo culture)
		{
			// A lone cue yields a null action and the default trigger type; three values must come
			// in the order action, cue, trigger type.
			if (values.Length == 1)
			{
				if (values[0] is IPropCue propCue)
				{
					return new Tuple<PropAction, IPropCue, PropTriggerType>(null, propCue, default(PropTriggerType));
				}
			}
			else if (values.Length == 3)
			{
				if (values[0] is PropAction action)
				{
					if (values[1] is IPropCue propCue)
					{
						if (values[2] is PropTriggerType triggerType)
						{
							return new Tuple<PropAction, IPropCue, PropTriggerType>(action, propCue, triggerType);
						}
					}
				}
			}

			// Two values, any other count or a type mismatch give null.
			return null;
		}
	}
}
