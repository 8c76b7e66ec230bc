/*
 * Formats a zoom ratio as a localized percentage label, converting in one direction only.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using Pro.Localization.Services;
using Pro.UI.DependencyInjection;

namespace ProPresenter.UI.SlideEditor.Converters;

public class RoundedDoubleToPercentConverter : IValueConverter
{
    private readonly ILocalization _localization;

    /// <summary>
    /// XAML uses this parameterless constructor, which gets localization from the UI service
    /// provider; the other constructor takes it directly.
    /// </summary>
    public RoundedDoubleToPercentConverter() : this(UIServiceProvider.GetService<ILocalization>())
    {
    }

    public RoundedDoubleToPercentConverter(ILocalization localization)
    {
        _localization = localization;
    }

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        // Non-double input counts as 0. For example, 0.5 gives "50" and 0.125 gives "12.5",
        // because "0.##" drops trailing zeros and rounds past two decimals using the binding's
        // culture.
        var percentage = (double)(value is double d ? d : 0) * 100;
        var percentageString = percentage.ToString("0.##", culture);
        // The formatted number fills the EDITOR_ZOOM_MENU_ITEM_title template.
        return _localization.Get("EDITOR_ZOOM_MENU_ITEM_title", percentageString);
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotSupportedException();
    }
}
