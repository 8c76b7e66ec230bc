/*
 * Formats a TimeSlice as text through TimeSliceHelper, optionally with milliseconds, but shows
 * ZeroValue's text instead when ZeroValue is set and the slice equals zero.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Markup;
using Pro.Common.Time;

namespace Pro.UI.Converters;

public class TimeSliceToStringConverter : ValueConverterBase<TimeSlice, string>
{
    public bool DisplayMilliseconds { get; set; }

    public object? ZeroValue { get; set; }

    /// <summary>
    /// A null ToString result becomes an empty string.
    /// </summary>
    protected override string ConvertValue(
        TimeSlice value,
        Type targetType,
        object parameter,
        CultureInfo culture) =>
        (ZeroValue is not null && value == TimeSlice.Zero
            ? ZeroValue.ToString()
            : TimeSliceHelper.TimeSliceToString(value, DisplayMilliseconds)) ?? string.Empty;
}
