/*
 * Computes a fill-bar length as the thumb width plus half the bound width, so a width of 200 and a
 * thumb of 10 give 110; missing or non-double inputs give 0.
 */
using System;
using System.Globalization;
using System.Windows;

namespace Pro.UI.Converters;

public class UnitsSliderFillBarMultiConverter : MultiValueConverterBase<double>
{
    protected override double ConvertValues(
        object?[] values,
        Type targetType,
        object parameter,
        CultureInfo culture)
    {
        if (values is not { Length: >= 2 } ||
            values[0] is not double actualWidth ||
            values[1] is not double thumbWidth)
        {
            return 0D;
        }

        return thumbWidth + actualWidth / 2;
    }
}
