using System;
using System.Globalization;
using System.Windows.Data;
using Pro.Common.Time;

namespace Pro.UI.Converters;

public class TimeSliceToTimeFormatConverter : IValueConverter
{
    /// <summary>
    /// The available time conversion formats.
    /// </summary>
    public enum TimeFormat
    {
        TotalSeconds,
        TotalMilliSeconds,
        TotalMinutes,
        TotalHours
    }

    /// <summary>
    /// Gets/Sets the desired digits of accuracy, after the decimal place, of the calculated value.
    /// If no value is set, will default to 0.
    /// </summary>
    public int SignificantDigits { get; set; }

    /// <summary>
    /// Gets/Sets the target time unit to convert to or from.
    /// </summary>
    public TimeFormat ConversionUnit { get; set; }

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value is not TimeSlice time)
        {
            return Binding.DoNothing;
        }

        // Rounds to SignificantDigits decimal places, for example 90.456 seconds with 1 digit
        // gives 90.5.
        return double.Round(GetTimeValue(time, ConversionUnit), SignificantDigits);
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        // Empty or null input is read as zero time rather than failing.
        if (string.IsNullOrEmpty(value?.ToString()))
        {
            value = "0";
        }

        return GetTimeSliceValue(System.Convert.ToDouble(value), ConversionUnit);
    }

    /// <summary>
    /// An enum value outside the four named units throws in both directions.
    /// </summary>
    private static double GetTimeValue(TimeSlice time, TimeFormat format) =>
        format switch
        {
            TimeFormat.TotalSeconds => time.TotalSeconds,
            TimeFormat.TotalMilliSeconds => time.TotalMilliseconds,
            TimeFormat.TotalMinutes => time.TotalMinutes,
            TimeFormat.TotalHours => time.TotalHours,
            _ => throw new NotSupportedException("Unknown Unit Conversion")
        };

    private static TimeSlice GetTimeSliceValue(double value, TimeFormat format) =>
        format switch
        {
            TimeFormat.TotalSeconds => TimeSlice.FromSeconds(value),
            TimeFormat.TotalMilliSeconds => TimeSlice.FromMilliseconds(value),
            TimeFormat.TotalMinutes => TimeSlice.FromMinutes(value),
            TimeFormat.TotalHours => TimeSlice.FromHours(value),
            _ => throw new NotSupportedException("Unknown Unit Conversion")
        };
}
