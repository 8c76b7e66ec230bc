/*
 * Shows the add-prop command only when the first bound value is the integer 0 and the second is a
 * null or empty string. Fewer than two values, wrong types or any other combination collapse it.
 */
using Pro.UI.Converters;
using System;
using System.Globalization;
using System.Windows;

namespace ProPresenter.UI.Converters
{
    internal class PropAddCommandVisibilityMultiConverter : MultiValueConverterBase<Visibility>
    {
        protected override Visibility ConvertValues(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (values.Length >= 2)
            {
                if (values[0] is Int32 index)
                {
                    string name = values[1] as string ?? string.Empty;
                    if (index == 0 && string.IsNullOrEmpty(name))
                    {
                        return Visibility.Visible;
                    }
                }
            }
            return Visibility.Collapsed;
        }
    }
}
