/*
 * Converts both ways between a FontInfo and its FontGroup in the shared typeface library. Convert
 * picks the group whose system name matches the family name, and ConvertBack returns the Info of
 * the group's first font, or null if the group has none.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using Pro.Common;
using Pro.Text;
using static Pro.Text.SharedTypefaceLibrary;

namespace Pro.UI.Converters;

public class FontInfoToFontGroupConverter : IValueConverter
{
    private readonly FontGroup[] _fontGroups = SharedTypefaceLibrary.Library.AvailableTypefaces.FontGroups;

    public object Convert(
        object value,
        Type targetType,
        object parameter,
        CultureInfo culture)
    {
        if (value is not FontInfo fontInfo)
        {
            return Binding.DoNothing;
        }

        // No matching group yields null rather than Binding.DoNothing.
        return _fontGroups.FirstOrDefault(f => f.SystemName == fontInfo.SystemFamilyName)!;
    }

    public object ConvertBack(
        object value,
        Type targetType,
        object parameter,
        CultureInfo culture)
    {
        if (value is not FontGroup fontGroup)
        {
            return Binding.DoNothing;
        }

        return fontGroup.Fonts.FirstOrDefault()?.Info!;
    }
}
