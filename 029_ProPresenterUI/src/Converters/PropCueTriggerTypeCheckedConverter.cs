/*
 * Decides whether a trigger-type option is checked for a prop cue. It is true only when the bound
 * action is a PropAction whose trigger type equals the third value and whose prop ID equals the
 * cue's ID.
 */
using Pro.UI.Converters;
using ProPresenter.DO.Actions;
using System;
using System.Globalization;

namespace ProPresenter.UI.Converters
{
    public class PropCueTriggerTypeCheckedConverter : MultiValueConverterBase<bool>
    {
        protected override bool ConvertValues(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Fewer than three values, or any value of the wrong type, yields false.
            if (values.Length >= 3)
            {
                if (values[0] is PropAction action)
                {
                    if (values[1] is ProPresenter.DO.Props.IPropCue cue)
                    {
                        if (values[2] is PropTriggerType type)
                        {
                            return action.PropTriggerType == type && action.PropID == cue.ID;
                        }
                    }
                }
            }
            return false;
        }
    }
}
