/*
 * Builds a Rect at the origin from two bound values, width then height, for a multi-binding;
 * ValidateValues accepts only exactly two non-null doubles.
 */
using System;
using System.Globalization;
using System.Windows;
using Pro.Common.Extensions;

namespace Pro.UI.Converters;

public class FrameworkElementToRectConverter : MultiValueConverterBase<Rect>
{
    protected override Rect ConvertValues(
        object?[] values,
        Type targetType,
        object parameter,
        CultureInfo culture)
    {
        // For {120.0, 40.0} the result is Rect(0, 0, 120, 40); a negative width or height makes
        // the Rect constructor throw.
        var width = (double) values[0]!;
        var height = (double) values[1]!;

        return new Rect(0D, 0D, width, height);
    }

    protected override bool ValidateValues(object[] values)
    {
        if (values is null || values.Length != 2)
        {
            return false;
        }

        if (values[0] is null || values[1] is null)
        {
            return false;
        }

        if (values[0] is not null && values[0] is not double ||
            values[1] is not null && values[1] is not double)
        {
            return false;
        }

        return true;
    }
}
