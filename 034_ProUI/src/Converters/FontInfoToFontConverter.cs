/*
 * Converts both ways between a FontInfo and the matching Font from the shared typeface library's
 * font groups. Convert finds the group by system family name, then the face by system face name,
 * and ConvertBack hands back the chosen Font's Info.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using Pro.Common;
using Pro.Text;
using static Pro.Text.SharedTypefaceLibrary;

namespace Pro.UI.Converters;

public class FontInfoToFontConverter : IValueConverter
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

        var fontGroup = _fontGroups.FirstOrDefault(g => g.SystemName.Equals(fontInfo.SystemFamilyName));

        if (fontGroup is null)
        {
            return Binding.DoNothing;
        }

        var font = fontGroup.Fonts.FirstOrDefault(f => f.Info.SystemFaceName?.Equals(fontInfo.SystemFaceName) ?? false);

        // An unknown face name falls back to the group's first font, which is null if the group
        // has no fonts.
        return font ?? fontGroup.Fonts.FirstOrDefault()!;
    }

    public object ConvertBack(
        object value,
        Type targetType,
        object parameter,
        CultureInfo culture)
    {
        if (value is not Font font)
        {
            return Binding.DoNothing;
        }

        return font.Info;
    }
}
