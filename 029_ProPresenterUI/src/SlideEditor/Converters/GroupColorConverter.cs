/*
 * A one-way converter that shows a group's color, using the active theme's list background when
 * the value is not a Color or is transparent.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;
using ProPresenter.UI.Theming;

namespace ProPresenter.UI.SlideEditor.Converters;

public class GroupColorConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        // Only exact Colors.Transparent (#00FFFFFF) falls back; other zero-alpha colors are
        // returned unchanged.
        if (value is Color color && color != Colors.Transparent)
        {
            return color;
        }

        return AppTheme.Active.LIST_BACKGROUND_COLOR;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
