using Pro.Common.Time;
using System;
using System.Globalization;
using System.Windows.Data;

namespace ProPresenter.UI.MediaLibrary;

/// <summary>
/// A WPF value converter that converts a <see cref="TimeSlice"/> object to a string
/// representing its total duration in seconds.
/// </summary>
public class TimeSliceToTotalSecondsConverter : IValueConverter
{
    /// <summary>
    /// Converts a <see cref="TimeSlice"/> object into a formatted string 
    /// showing the total number of seconds.
    /// </summary>
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        // A null or non-TimeSlice value shows as blank rather than failing the binding.
        if (value is not TimeSlice timeSlice)
        {
            return string.Empty;
        }

        // The format keeps at most three decimals and drops trailing zeros, so 0.125 shows "0.125
        // s", 1.5 shows "1.5 s" and 2 shows "2 s".
        return $"{timeSlice.TotalSeconds:0.###} s"; // e.g. "90.125 s"
    }

    /// <summary>
    /// Converting back is not supported.
    /// </summary>
    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotSupportedException();
    }
}
