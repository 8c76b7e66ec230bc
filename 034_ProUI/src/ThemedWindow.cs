/*
 * A Window that applies the style found under StyleKey, or failing that under the string key, and
 * keeps its default style if neither is found.
 */
using System.Windows;
using Pro.UI.Themes;
namespace Pro.UI;

public class ThemedWindow : Window
{
    public const string ThemeStyleKeyWindow = "STYLE_ThemedWindow";

    public ThemedWindow()
    {
        if ((TryFindResource(StyleKey) as Style ??
        TryFindResource(ThemeStyleKeyWindow) as Style) is Style style)
        {
            Style = style;
        }
    }
    public static ThemedWindowStyleKey StyleKey = new();
}
