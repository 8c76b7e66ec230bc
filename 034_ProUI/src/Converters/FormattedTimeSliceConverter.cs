using System;
using System.Globalization;
using Pro.Common.Time;

namespace Pro.UI.Converters;

/// <summary>
/// Converts an Time Slice to a specific format string.
/// </summary>
public class FormattedTimeSliceConverter : ValueConverterBase<TimeSlice, string>
{
    #region Methods

    /// <summary>
    /// Hours appear only when nonzero, for example 1h 2m 3s gives "01:02:03", and 2m 3s gives
    /// "02:03".
    /// </summary>
    protected override string ConvertValue(
        TimeSlice value,
        Type targetType,
        object parameter,
        CultureInfo culture) =>
        value.Hours > 0
            ? $"{value.Hours:00}:{value.Minutes:00}:{value.Seconds:00}"
            : $"{value.Minutes:00}:{value.Seconds:00}";

    #endregion
}
