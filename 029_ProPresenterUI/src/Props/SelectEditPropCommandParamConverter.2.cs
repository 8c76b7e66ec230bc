/*
 * Builds the parameter for the edit-prop command from multibinding values, as a prop action, its
 * cue and a trigger type.
 */
using System;
using System.Globalization;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Props;
using Pro.UI.Converters;

namespace ProPresenter.UI.Props
{
  public class SelectEditPropCommandParamConverter : MultiValueConverterBase<Tuple<PropAction, IPropCue, PropTriggerType>>
  {
    protected override Tuple<PropAction, IPropCue, PropTriggerType> ConvertValues(
      object[] values,
      Type targetType,
      object parameter,
      CultureInfo culture)
    {
      // A lone cue gives a null action and the Unclassified trigger.
      if (values.Length == 1 && values[0] is IPropCue onlyCue)
        return new Tuple<PropAction, IPropCue, PropTriggerType>((PropAction) null, onlyCue, PropTriggerType.Unclassified);
      // Only exactly three values, in the order action, cue, trigger type, give a full tuple. Any
      // other count or type order yields null.
      return values.Length == 3 && values[0] is PropAction propAction && values[1] is IPropCue cue && values[2] is PropTriggerType triggerType ? new Tuple<PropAction, IPropCue, PropTriggerType>(propAction, cue, triggerType) : (Tuple<PropAction, IPropCue, PropTriggerType>) null;
    }
  }
}
