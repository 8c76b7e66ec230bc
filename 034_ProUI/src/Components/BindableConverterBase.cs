/*
 * Derives from DependencyObject so converters can carry bindable dependency properties, while
 * subclasses supply both IValueConverter directions.
 */
using System.Windows;
using System.Windows.Data;

namespace Pro.UI.Components;

public abstract class BindableConverterBase : DependencyObject, IValueConverter
{
    public abstract object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture);

    public abstract object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture);
}
