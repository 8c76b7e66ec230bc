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
    /// Only Library and Playlist have icons; every other value shows none.
    /// </summary>
    protected override ImageSource? ConvertValue(LibraryItemType value, Type targetType, object parameter, CultureInfo culture)
    {
        return value switch
               {
                   LibraryItemType.Library => Icons.GetIcon(Icons.Library),
                   LibraryItemType.Playlist => Icons.GetIcon(Icons.Playlist),
                   _ => null,
                   };
    }
}
