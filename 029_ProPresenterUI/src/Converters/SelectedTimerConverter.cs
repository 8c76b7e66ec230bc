/*
 * Converts a timer value into the entry of Data that has the same ID, and converts a timer back
 * into the result of its Clone.
 */
using Pro.UI.Components;
using ProPresenter.DO.Timer;
using System;
using System.Globalization;
using System.Linq;

namespace ProPresenter.UI.Converters
{
  public class SelectedTimerConverter : DataConverterBase<TimerCollection>
  {
    public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
      if (Data != null && value is TimerData)
      {
        // Yields null when no timer in Data shares that ID.
        return Data.FirstOrDefault(t => t.ID == (value as TimerData).ID);
      }

      return null;
    }

    public override object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
      // Null or any non-TimerData value converts back to null.
      if (value is TimerData)
      {
        return (value as TimerData).Clone();
      }

      return null;
    }
  }
}
