/*
 * Maps a nullable WPF color to an analytics color category: null or transparent gives Clear, any
 * other color gives Other.
 */
using System.Windows.Media;
using Pro.Text;

namespace ProPresenter.DO.Analytics;

public static class ColorTypeExtensions
{
    public static ColorType ToColorType(this Color? color) 
    {
        if (color != null && color != Colors.Transparent)
            return ColorType.Other;

        return ColorType.Clear;
    }
}
