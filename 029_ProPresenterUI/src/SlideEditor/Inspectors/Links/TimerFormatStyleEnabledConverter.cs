/*
 * Multi-value converter that yields true when a style appears in a list of enabled styles.
 */
using System;
using System.Linq;
using System.Globalization;
using System.Windows.Data;
using System.Collections.Generic;
using ProPresenter.DO.Timer;

namespace ProPresenter.UI.SlideEditor.Inspectors.Links
{
    public class TimerFormatStyleEnabledConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Expects exactly two values: the enabled-style list first, then the style. Any other
            // count or type, such as an unresolved binding, gives false.
            if (values.Length == 2 && values[0] is IEnumerable<TimerFormatStyle> enabledStyles && values[1] is TimerFormatStyle style)
                return enabledStyles.Contains(style);
            return false;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            // Throws, so a binding using this converter can only pass values from source to
            // target.
            throw new NotImplementedException();
        }
    }
}
