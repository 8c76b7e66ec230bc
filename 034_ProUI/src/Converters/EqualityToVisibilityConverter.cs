/*
 * Shows the target only when the bound value equals the converter parameter, or only when it
 * differs if Invert is set; input the base class rejects collapses.
 */
using System;
using System.Globalization;
using System.Windows;

namespace Pro.UI.Converters;

public class EqualityToVisibilityConverter : ValueConverterBase<object, Visibility>
{
    public bool Invert { get; set; }

    protected override Visibility ValidationFailResult => Visibility.Collapsed;

    protected override Visibility ConvertValue(
        object value,
        Type targetType,
        object parameter,
        CultureInfo culture)
    {
        // Equality uses the value's own Equals, so a boxed int 1 never matches a string parameter
        // "1".
        var result = value.Equals(parameter) ? Visibility.Visible : Visibility.Collapsed;

        if (Invert)
        {
            result = result switch
            {
                Visibility.Visible => Visibility.Collapsed,
                Visibility.Collapsed or Visibility.Hidden => Visibility.Visible,
                _ => result
            };
        }

        return result;
    }
}
