/*
 * Converts a TimeSpan to hours:minutes:seconds plus one digit of tenths, and parses text back to a
 * TimeSpan. A value that is not a TimeSpan shows as "00:00:00.00".
 */
namespace ProPresenter.UI.SlideEditor
{
    using System;
    using System.Windows;
    using System.Windows.Data;
    using System.Windows.Media.Effects;

    public class RVFormattedTimeConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string resultFormat = "00:00:00.00";

            if (value != null && value is TimeSpan)
            {
                TimeSpan t = (TimeSpan)value;

                // Padding to three digits before taking the first digit yields tenths of a second.
                // For example, 45 ms becomes "045" and then "0", while 750 ms gives "7".
                string milli = t.Milliseconds.ToString().PadLeft(3, '0');
                milli = milli.Substring(0, 1);
                // Uses only the Hours component, so whole days are not shown. For example, 1 day 2
                // hours renders as "02".
                resultFormat = t.Hours.ToString().PadLeft(2, '0') + ":" + t.Minutes.ToString().PadLeft(2, '0') + ":" + t.Seconds.ToString().PadLeft(2, '0') + "." + milli;
            }
            return resultFormat;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            TimeSpan timeSpan = TimeSpan.MinValue;

            if (!TimeSpan.TryParse(value.ToString(), out timeSpan))
            {
                // DoNothing leaves the bound source value unchanged when the text does not parse.
                return System.Windows.Data.Binding.DoNothing;
            }

            return timeSpan;
        }
    }
}
