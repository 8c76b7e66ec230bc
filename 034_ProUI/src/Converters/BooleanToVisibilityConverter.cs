/*
 * Maps a bool to Visibility, optionally inverted, choosing Collapsed or Hidden for the false case.
 */
using System.Globalization;
using System.Windows;

namespace Pro.UI.Converters;

public class BooleanToVisibilityConverter : ValueConverterBase<bool, Visibility>
{
    public bool Invert { get; set; } = false;
    
    public bool IsCollapsing { get; set; } = true;

    /// <summary>
    /// Example: with Invert true, a true value becomes false and gives Collapsed, or Hidden when
    /// IsCollapsing is false.
    /// </summary>
    protected override Visibility ConvertValue(bool value, Type targetType, object? parameter, CultureInfo culture) => (Invert ? !value : value) ? Visibility.Visible : IsCollapsing ? Visibility.Collapsed : Visibility.Hidden;
}
