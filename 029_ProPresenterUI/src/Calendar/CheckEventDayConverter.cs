/*
 * A one-way multi-value binding converter that reports whether one event-day flag set contains
 * another.
 */
using ProPresenter.DO.Calendar;
using System.Globalization;
using System.Windows.Data;

namespace ProPresenter.UI.Calendar;

public class CheckEventDayConverter : IMultiValueConverter
{
    public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
    {
        if (values.Length == 2)
        {
            if (values[0] is EventDay day &&
                values[1] is EventDay eventDay)
            {
                // HasFlag is true only when every bit set in eventDay is also set in day, so an
                // empty eventDay always matches.
                return day.HasFlag(eventDay);
            }
        }

        // Returns false when there are not exactly two values or either value is not an EventDay.
        return false;
    }

    public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
    {
        throw new NotSupportedException();
    }
}
