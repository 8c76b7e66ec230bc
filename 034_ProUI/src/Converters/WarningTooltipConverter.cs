/*
 * Builds a warning tooltip from two bound flags, a size issue and missing fonts, looking up the
 * text key through the injected ILocalization. Conversion back is not supported.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using Pro.Localization.Services;

namespace Pro.UI.Converters;

public class WarningTooltipConverter : IMultiValueConverter
{
    private readonly ILocalization _localization;

    public WarningTooltipConverter(ILocalization localization)
    {
        _localization = localization;
    }

    public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
    {
        if (values == null || values.Length != 2)
        {
            return string.Empty;
        }

        // Entries that are null or not bool count as false.
        var hasSizeIssue = values[0] is bool b1 && b1;
        var hasMissingFonts = values[1] is bool b2 && b2;

        // Each single issue gets its own text, both together get a combined text, and neither
        // gives an empty string.
        return (hasSizeIssue, hasMissingFonts) switch
        {
            (true, false) => _localization.Get("PRESENTATION_HEADER_SIZE_MISMATCH_tooltip"),
            (false, true) => _localization.Get("PRESENTATION_HEADER_MISSING_FONTS_tooltip"),
            (true, true) => _localization.Get("PRESENTATION_HEADER_MULTIPLE_ISSUES_tooltip"),
            _ => string.Empty
        };
    }

    public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
    {
        throw new NotSupportedException();
    }
}
