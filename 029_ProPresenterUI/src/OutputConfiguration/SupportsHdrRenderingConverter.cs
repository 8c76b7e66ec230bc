/*
 * Maps a boolean true to Visible and every other value, including false, null or a non-bool, to
 * Collapsed. Converting back is not supported.
 */
using System;
using System.Windows;
using System.Globalization;
using System.Windows.Data;

namespace ProPresenter.UI.OutputConfiguration;

internal class SupportsHdrRenderingConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object? parameter, CultureInfo culture)
    {
        return value is bool b && b ? Visibility.Visible : Visibility.Collapsed;
    }

    public object ConvertBack(object value, Type targetType, object? parameter, CultureInfo culture)
    {
        throw new NotSupportedException();
    }
}
