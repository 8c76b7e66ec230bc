using System;
using System.Globalization;
using System.Windows.Media;
using Pro.DO.Application;
using Pro.UI.Themes;

namespace Pro.UI.Converters;

/// <summary>
/// Returns the appropriate Icon based on the LibraryItemType
/// </summary>
public class SelectedLibraryIconConverter : ValueConverterBase<LibraryItemType, ImageSource?>
{
    /// <summary>
    /// Only Library and PlayList have icons; Selected and every other value show none.
    /// </summary>
    protected override ImageSource? ConvertValue(LibraryItemType value, Type targetType, object parameter, CultureInfo culture)
    {
        return value switch
               {
                   LibraryItemType.Library => Icons.GetIcon(Icons.Library),
                   LibraryItemType.PlayList => Icons.GetIcon(Icons.Playlist),
                   LibraryItemType.Selected => null,
                   _ => null,
                   };
    }
}
