using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows;

namespace ProPresenter.UI.Common.Converters
{
    /// <summary>
    /// A string formatting converter class. Allows displaying arbitrary-format strings (in XAML bindings for example).
    /// Unlike StringFormat, it's possible to reference the bound property.
    /// Example of usage:
    /// {Binding Size, Converter={converters:StringFormatConverter}, ConverterParameter='There are {0:0.00} KB total'}
    /// </summary>
    public class StringFormatConverter : IValueConverter, IMultiValueConverter
    {
        /// <summary>
        /// Returns an empty string when either the value or the format parameter is null.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string stringValue;
            string formattedString = string.Empty;

            //if not null
            if (value != null && parameter != null)
            {
                stringValue = value.ToString();
                DateTime dateTime;

                // checking to see if it's a DateTime
                if ((value is DateTime || value is string) && DateTime.TryParse(stringValue, out dateTime))
                {
                    //If this is a date/time, use the user's system setting for the date format
                    String parameterVal = "{0:" + CultureInfo.CurrentUICulture.DateTimeFormat.ShortDatePattern.ToString()
                                           + '}';
                    // The caller's format parameter is discarded for dates and replaced by the UI
                    // culture's short date pattern, so time parts are dropped.
                    parameter = parameterVal;

                    //do the format
                    formattedString = string.Format(parameter.ToString(), dateTime);
                }
                else
                {
                    //do the format
                    formattedString = string.Format(parameter.ToString(), value);
                }
            }
            return formattedString;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return DependencyProperty.UnsetValue;
        }

        /// <summary>
        /// Each bound value fills one placeholder by position, so {1} refers to values[1].
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string formattedString = string.Empty;

            //if not null
            if (values != null && parameter != null)
            {
                //do the format
                formattedString = string.Format(parameter.ToString(), values);
            }
            return formattedString;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            return new Object[] { DependencyProperty.UnsetValue };
        }
    }
}
