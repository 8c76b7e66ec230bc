/*
 * Shows an enum value as the localized string LocalizedStrings holds for it.
 */
using System.Globalization;
using Pro.Localization;

namespace Pro.UI.Converters;

public class EnumToContentConverter : ValueConverterBase<Enum, string>
{
    protected override string ConvertValue(Enum value, Type targetType, object? parameter, CultureInfo culture)
        => LocalizedStrings.Get(value);
}
