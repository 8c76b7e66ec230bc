/*
 * Converts any value to a double by parsing its ToString text, with unparseable text or null
 * giving 0. It converts back by formatting the double as a string.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace ProPresenter.UI.Common
{
    public class Text2DoubleConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Targets other than double get null.
            if (targetType != typeof(System.Double))
                return null;
            double temp = 0;
            // This TryParse overload uses the current culture, not the culture argument.
            bool success = Double.TryParse(value == null ? null : value.ToString(), out temp);
            if (!success)
                temp = 0.0;
            return temp;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The value must be a boxed double for this cast.
            var d = (double)value;
            return d.ToString();
        }
    }//end class
}
