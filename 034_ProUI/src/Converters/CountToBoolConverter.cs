/*
 * Reports whether a collection holds more items than a threshold, with an option to invert the
 * answer.
 */
using System.Collections;
using System.Globalization;
using System.Windows.Data;

namespace Pro.UI.Converters;

public class CountToBoolConverter : IValueConverter
{
    public bool IsInverted { get; set; } = false;

    /// <summary>
    /// The count must be strictly greater than this value; the default 0 means "has any items".
    /// </summary>
    public int Value { get; set; } = 0;

    public object Convert(object? value, Type targetType, object? parameter, CultureInfo culture)
    {
        var set = value as IEnumerable;
        // Every item of any IEnumerable is counted, strings included. Null or non-enumerable input
        // gives false before inversion. Example: three items with Value 2 gives true.
        bool result = value is IEnumerable && set.OfType<object>().Count() > Value;
        return IsInverted ? !result : result;
    }

    public object ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture) => throw new NotImplementedException();
}
