/*
 * Base for converters that turn a value of T into localized text: a subclass maps each value to a
 * resource key, and Convert looks that key up.
 */
using System.Globalization;
using System.Windows.Data;
using Pro.Localization;
using static System.Windows.Data.Binding;

namespace Pro.UI.Converters;

public abstract class BitmaskToStringConverter<T> : IValueConverter
{
    protected abstract string KeyForValue(T direction);

    /// <summary>
    /// Input that is not a T returns Binding.DoNothing instead of text.
    /// </summary>
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value is T direction ? LocalizedStrings.Get(KeyForValue(direction)) : DoNothing;

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotImplementedException();
}
