using System;
using System.Globalization;
using Pro.Localization;

namespace Pro.UI.Converters;

/// <summary>
/// Returns a formatted string based on a given culture resource, given key and given values.
/// </summary>
public class FormattedLocalizedStringConverter : ValueConverterBase<object, string>
{
    protected override string ConvertValue(
        object value,
        Type targetType,
        object parameter,
        CultureInfo culture)
    {
        // The parameter is the resource key of the format string; without it, conversion throws.
        if (parameter is not string formatProvider)
        {
            throw new NotSupportedException();
        }

        // An enum value is localized first and then inserted into the format; other values are
        // inserted as they are.
        return value is Enum resource
            ? LocalizedStrings.Get(formatProvider, LocalizedStrings.Get(resource))
            : LocalizedStrings.Get(formatProvider, value);
    }
}
