/*
 * Maps a numeric test pattern property view model to a format string carrying its units, else
 * empty.
 */
using System;
using System.Globalization;

using Pro.UI.Converters;

using ProPresenter.UI.ViewModels.TestPattern.Property;

namespace ProPresenter.UI.TestPattern.Properties;

/// <summary>
/// Converts properties into format strings based on the parameter type.
/// </summary>
public class NumericPropertyToFormatStringConverter : ValueConverterBase<ITestPatternPropertyVM, string>
{
    /// <inheritdoc/>
    protected override string ConvertValue(ITestPatternPropertyVM value, Type targetType, object parameter, CultureInfo culture)
    {
        // Units follow a space; with N1, 1234.56 in en-US culture shows as "1,234.6" followed by
        // the units.
        if (value is IDoublePropertyVM)
            return "{0:N1} " + (value as IDoublePropertyVM).Units;
        if (value is IIntPropertyVM)
            return "{0:N0} " + (value as IIntPropertyVM).Units;
        return string.Empty;
    }
}
