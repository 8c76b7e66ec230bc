using System.Windows;
using System.Windows.Media;
using Pro.Common.Nullability;

namespace Pro.UI.Themes
{
    /// <summary>
    /// Concrete implementation of <see cref="IIconProvider"/> that resolves icons
    /// from the WPF application's resource dictionary via <see cref="Icons.GetIcon"/>.
    /// </summary>
    public sealed class IconProvider : IIconProvider
    {
        /// <summary>
        /// Resolves an icon <see cref="ImageSource"/> by its <see cref="ComponentResourceKey"/>.
        /// </summary>
        public ImageSource GetIcon(ComponentResourceKey key)
        {
            // May be null when there is no Application or the key does not resolve.
            ImageSource? image = Icons.GetIcon(key);

            // The null check runs here so callers of IIconProvider receive a non-null ImageSource.
            image.ThrowWhenNull("icon");

            // The ! only silences the nullable warning after the check above.
            return image!;
        }
    }
}
