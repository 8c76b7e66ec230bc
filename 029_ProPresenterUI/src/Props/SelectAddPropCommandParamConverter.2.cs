/*
 * Builds the parameter for the add-prop command from multibinding values, as a prop cue paired
 * with a trigger type.
 */
using System;
using System.Globalization;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Props;
using Pro.UI.Converters;

namespace ProPresenter.UI.Props
{
  public class SelectAddPropCommandParamConverter : MultiValueConverterBase<Tuple<IPropCue, PropTriggerType>>
  {
    protected override Tuple<IPropCue, PropTriggerType> ConvertValues(
      object[] values,
      Type targetType,
      object parameter,
      CultureInfo culture)
    {
      // A lone cue is paired with Unclassified.
      if (values.Length == 1 && values[0] is IPropCue onlyCue)
        return new Tuple<IPropCue, PropTriggerType>(onlyCue, PropTriggerType.Unclassified);
      // Anything other than a cue followed by a trigger type yields null.
      return values.Length == 2 && values[0] is IPropCue cue && values[1] is PropTriggerType triggerType ? new Tuple<IPropCue, PropTriggerType>(cue, triggerType) : (Tuple<IPropCue, PropTriggerType>) null;
    }
  }
}
