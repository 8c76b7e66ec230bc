/*
 * Renders a FormatLength as sample text by formatting ClockData.SampleDate with that date length,
 * no time part and 12-hour mode. FormatLength.None short-circuits to NoDateLabel.
 */
using ProPresenter.DO.Timer;
using Pro.Localization;
using System;
using System.Globalization;
using System.Windows.Data;

namespace ProPresenter.UI.Converters
{
    public class DateFormatLengthConverter : IValueConverter
    {
        /// <summary>
        /// Returned for FormatLength.None; it stays null unless set.
        /// </summary>
        public string NoDateLabel { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is FormatLength formatLength)
            {
                // Just return the no-date text in the instance of passing a no-date.
                if (formatLength == FormatLength.None)
                    return NoDateLabel;

                // With the time length fixed at None and 12-hour mode, outputs for different
                // inputs differ only in the date portion.
                return DateTimeFormatter.FormatDateTime(
                    time: ClockData.SampleDate,
                    dateLength: formatLength,
                    timeLength: FormatLength.None,
                    use24HourMode: false
                    );
            }
            // Input that is not a FormatLength, including null, throws instead of falling back to
            // a default string.
            throw new ArgumentException(
                $"The converted value needs to be of type {typeof(FormatLength)}, received value of type{value?.GetType().ToString() ?? "null"}", nameof(value));
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
