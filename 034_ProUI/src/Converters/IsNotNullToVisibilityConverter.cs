using System;
using System.Globalization;
using System.Windows;

namespace Pro.UI.Converters;

/// <summary>
/// Converts an object to a <see cref="Visibility"/> value based on whether the object is null.
/// </summary>
public class IsNotNullToVisibilityConverter : ValueConverterBase<object?, object>
{
    /// <summary>
    /// Gets or sets a value indicating whether the result should be inverted.
    /// </summary>
    public bool IsInverted { get; set; }

    /// <summary>
    /// Collapsed for null and Visible otherwise; IsInverted swaps the two.
    /// </summary>
    protected override object ConvertValue(object value, Type targetType, object parameter, CultureInfo culture)
    {
        var isNull = value == null;

        if (IsInverted)
        {
            isNull = !isNull;
        }

        return isNull ? Visibility.Collapsed : Visibility.Visible;
    }

    /// <summary>
    /// Validates the provided value to ensure it is not set to the value UnsetValue.
    /// </summary>
    /// <param name="value">The value to validate.</param>
    /// <returns>True if the value is not DependencyProperty.UnsetValue; otherwise, false.</returns>
    protected override bool ValidateValue(object value) => value != DependencyProperty.UnsetValue;
}
