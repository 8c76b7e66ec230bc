using System.Globalization;
using Pro.Localization;
using Pro.UI.Converters;

namespace ProPresenter.UI.Registration.PopUpAlerts;

/// <summary>
/// The localized string of a translation key; an unknown key shows as itself.
/// </summary>
public class TranslationKeyConverter : ValueConverterBase<string, string>
{
    protected override string ConvertValue(string value, Type targetType, object? parameter, CultureInfo culture)
        => LocalizedStrings.Get(value);
}
