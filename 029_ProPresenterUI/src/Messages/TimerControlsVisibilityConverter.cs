using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using ProPresenter.DO.Messages;


namespace ProPresenter.UI.Messages
{

    /// <summary>
    /// Converts a TimerToken and a collection of Messages to a boolean value indicating if the TimerToken and Messages are linked.
    /// </summary>
    public class TimerControlsVisibilityConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Any other binding shape, including a missing or wrong-typed value, yields false
            // rather than throwing.
            if (values.Length != 2) return false;
            if (values[0] is not TimerToken timerToken) return false;
            if (values[1] is not IEnumerable<Message> messages) return false;

            // True only when some message's tokens contain this timer token, compared with the ==
            // operator.
            return messages.SelectMany(m => m.Tokens).Any(t => t == timerToken);
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
