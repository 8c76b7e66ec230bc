using System.Windows;
using System.Windows.Media;

namespace Pro.UI.Themes
{
    /// <summary>Strongly-typed accessors for Color resource keys, and their lookup.</summary>
    public static class Colors
    {
        public static ComponentResourceKey StateActive => new(typeof(Colors), "Color_StateActive");

        public static ComponentResourceKey StateCaution => new(typeof(Colors), "Color_StateCaution");

        public static ComponentResourceKey StateError => new(typeof(Colors), "Color_StateError");

        public static ComponentResourceKey LightContent => new(typeof(Colors), "Color_LightContent");

        /// <summary>
        /// The colour the application's resources hold under the key (a Color, or the colour of a
        /// SolidColorBrush); null when there is none.
        /// </summary>
        public static Color? GetColor(ComponentResourceKey key) => Application.Current?.TryFindResource(key) switch
        {
            Color color => color,
            SolidColorBrush brush => brush.Color,
            _ => null,
        };
    }
}
