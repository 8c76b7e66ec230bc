/*
 * A WPF value converter formats a TimeSlice's total seconds through a localized resource string
 * for the messages window dismiss option.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using Pro.Common.Time;
using Pro.Localization;


namespace ProPresenter.UI.Messages
{

    /// <summary>
    /// Converts a <see cref="TimeSlice"/> to a string containing localized content.
    /// </summary>
    public class TimeSliceToSecondsStringConverter : IValueConverter
    {

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Null or any non-TimeSlice value becomes an empty string rather than null.
            if (value is not TimeSlice timeslice) return string.Empty;
            return LocalizedStrings.Get("MESSAGES_WINDOW_DISMISS_OPTION_AFTER_TIME_SECONDS_title", timeslice.TotalSeconds);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();

    }
}
