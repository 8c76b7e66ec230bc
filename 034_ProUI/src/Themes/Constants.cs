using System.Windows;

namespace Pro.UI.Themes
{
    /// <summary>Defines strongly-typed accessors for common layout constant resources.</summary>
    public class Constants
    {
        /// <summary>The spacing between items in a panel (e.g., ListBoxItems).</summary>
        public static ComponentResourceKey ItemSpacing => new(typeof(Constants), "Constants_ItemSpacing");

        /// <summary>The horizontal margin between items in a horizontal panel.</summary>
        public static ComponentResourceKey ItemHorizontalMargin => new(typeof(Constants), "Constants_ItemHorizontalMargin");

        /// <summary>The vertical margin between items in a vertical panel.</summary>
        public static ComponentResourceKey ItemVerticalMargin => new(typeof(Constants), "Constants_ItemVerticalMargin");

        /// <summary>The default width for a column-based item.</summary>
        public static ComponentResourceKey ColumnItemHorizontalWidth => new(typeof(Constants), "Constants_ColumnItemHorizontalWidth");

        /// <summary>The default height for a row-based item.</summary>
        public static ComponentResourceKey RowItemVerticalHeight => new(typeof(Constants), "Constants_RowItemVerticalHeight");

        /// <summary>The corner radius of standard windows (not including maximizing the window).</summary>
        public static ComponentResourceKey WindowCornerRadius => new(typeof(Constants), "Constants_WindowCornerRadius");

        /// <summary>
        /// Static field rather than property, so the key instance is created once. Theme
        /// dictionaries must declare it with typeof(Constants) as the owner.
        /// </summary>
        public static ComponentResourceKey ThemeSlideWidth = new(typeof(Constants), "Constants_ThemeSlideWidth");

        /// <summary>
        /// Paired with ThemeSlideWidth. Consumers that keep an aspect ratio need both keys defined.
        /// </summary>
        public static ComponentResourceKey ThemeSlideHeight = new(typeof(Constants), "Constants_ThemeSlideHeight");

        /// <summary>
        /// This is only a key. Its value type comes from the theme dictionary, and this class does
        /// not enforce it.
        /// </summary>
        public static ComponentResourceKey BorderlessPathButtonPathDefaultSize = new(typeof(Constants), "Constants_BorderlessPathButtonPathDefaultSize");
    }
}
