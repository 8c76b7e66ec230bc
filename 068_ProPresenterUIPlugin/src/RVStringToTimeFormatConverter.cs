using System;
using System.Globalization;
using System.Windows.Data;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// Shows a placeholder's text: a time or a duration in the user's time format, any other text
    /// as it is. Text typed back is kept as typed.
    /// </summary>
    public class RVStringToTimeFormatConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is DateTime)
                return ((DateTime)value).ToString(CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern, CultureInfo.CurrentCulture);
            if (value is TimeSpan)
                return ((TimeSpan)value).ToString("c", CultureInfo.CurrentCulture);
            return value == null ? string.Empty : value.ToString();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }
    }
}
