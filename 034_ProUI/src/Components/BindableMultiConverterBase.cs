/*
 * Multi-value counterpart: a DependencyObject able to hold bindable properties, with
 * IMultiValueConverter's Convert and ConvertBack left for subclasses.
 */
using System.Windows;
using System.Windows.Data;

namespace Pro.UI.Components;

public abstract class BindableMultiConverterBase : DependencyObject, IMultiValueConverter
{
    public abstract object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture);

    public abstract object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture);
}
