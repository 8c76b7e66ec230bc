/*
 * Packs multibinding values into the cue and trigger type pair used as the command parameter for
 * adding a prop.
 */
using System;
using System.Globalization;
using Pro.UI.Converters;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Props;

namespace ProPresenter.UI.Props
{
	/// <summary>
	/// Converts Select Add Prop Command Parameter.
	/// </summary>
	public class SelectAddPropCommandParamConverter: MultiValueConverterBase<Tuple<IPropCue, PropTriggerType>>
	{
		protected override Tuple<IPropCue, PropTriggerType> ConvertValues(object[] values, Type targetType, object parameter, CultureInfo culture)
		{
			// One value gives the cue with the default trigger type; two values must be a cue
			// followed by a trigger type.
			if (values.Length == 1)
			{
				if (values[0] is IPropCue propCue)
				{
					return new Tuple<IPropCue, PropTriggerType>(propCue, default(PropTriggerType));
				}
			}
			else if (values.Length == 2)
			{
				if (values[0] is IPropCue propCue)
				{
					if (values[1] is PropTriggerType triggerType)
					{
						return new Tuple<IPropCue, PropTriggerType>(propCue, triggerType);
					}
				}
			}

			// Any other count or a type mismatch yields null.
			return null;
		}
	}
}
