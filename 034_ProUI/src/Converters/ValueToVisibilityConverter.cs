/*
 * Maps a bound value to a Visibility: EvaluateValue reduces it to a boolean, IsInverted may flip
 * it, and false becomes Collapsed or, with IsCollapsing off, Hidden.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows;

namespace Pro.UI.Converters;

public class ValueToVisibilityConverter : IValueConverter
{
    public bool IsInverted { get; set; }
    public bool IsCollapsing { get; set; } = true;

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        var result = EvaluateValue(value, parameter);

        if(IsInverted) result = !result;

        return result ? Visibility.Visible : (IsCollapsing ? Visibility.Collapsed : Visibility.Hidden);
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();

    protected virtual bool EvaluateValue(object value, object parameter)
    {
        // Booleans pass through, a Visibility counts only when Visible, and any other value must
        // equal the parameter, so null matches null.
        return value switch
        {
            bool boolValue => boolValue,
            Visibility visibility => visibility == Visibility.Visible,
            _ => Equals(value, parameter)
        };
    }
}
