/*
 * Turns a CultureInfo into the localized display name of that UI language, so a culture value can
 * be shown as text.
 */
using System;
using System.Globalization;
using Pro.Localization;
using Pro.UI.Converters;

namespace ProPresenter.UI.Settings.PageTemplates.General;

public class SelectedLanguageConverter : ValueConverterBase<CultureInfo, string>
{
    protected override string ConvertValue(CultureInfo value, Type targetType, object parameter, CultureInfo culture)
    {
        // A null culture yields an empty string rather than the system default label.
        if (value is { } cultureInfo)
        {
            // Matching uses the exact culture name, so a regional culture such as "de-AT" or
            // "pt-PT" is not one of the listed cases. It falls to the system default label, as
            // does any culture not listed.
            return cultureInfo.Name switch
            {
                "cs"    => LocalizedStrings.Get("LANGUAGE_PREFERENCES_LANGUAGE_CZECH"),
                "de"    => LocalizedStrings.Get("LANGUAGE_PREFERENCES_LANGUAGE_GERMAN"),
                "en"    => LocalizedStrings.Get("LANGUAGE_PREFERENCES_LANGUAGE_ENGLISH"),
                "es-419" => LocalizedStrings.Get("LANGUAGE_PREFERENCES_LANGUAGE_SPANISH_LATINAMERICA"),
                "fr"    => LocalizedStrings.Get("LANGUAGE_PREFERENCES_LANGUAGE_FRENCH"),
                "ko"    => LocalizedStrings.Get("LANGUAGE_PREFERENCES_LANGUAGE_KOREAN"),
                "no"    => LocalizedStrings.Get("LANGUAGE_PREFERENCES_LANGUAGE_NORWEIGIAN_BOKMAL"),
                "pt-BR" => LocalizedStrings.Get("LANGUAGE_PREFERENCES_LANGUAGE_PORTUGUESE_BRAZIL"),
                "ru"    => LocalizedStrings.Get("LANGUAGE_PREFERENCES_LANGUAGE_RUSSIAN"),
                "zh-CN" => LocalizedStrings.Get("LANGUAGE_PREFERENCES_LANGUAGE_CHINESE_SIMPLIFIED"),
                _       => LocalizedStrings.Get("LANGUAGE_PREFERENCES_LANGUAGE_SYSTEM_DEFAULT")
            };
        }

        return string.Empty;
    }
}
