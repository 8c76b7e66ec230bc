/*
 * Yields true when every bound value equals the first, compared with Equals, or the negation when
 * the parameter is boolean true; ConvertBack is not supported.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Pro.UI.Converters;

public class MultiBindingEqualityConverter : IMultiValueConverter
{
    public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
    {
        var isNegated = parameter is bool b && b;

        bool isAllEqual;

        {
            var firstVal = values?[0];
            // A null entry matches only a null first value, and a null array counts as all equal.
            isAllEqual = Array.TrueForAll(values ?? [], v => v is not null ? v.Equals(firstVal) : v == firstVal);
        }

        return isNegated ? !isAllEqual : isAllEqual;
    }

    public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) =>
        throw new NotSupportedException();
}
