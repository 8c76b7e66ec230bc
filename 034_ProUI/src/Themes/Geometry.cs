using System.Windows;
using System.Windows.Media;

namespace Pro.UI.Themes
{
    /// <summary>Defines strongly-typed accessors for icon geometry resources in the Pro Applications.</summary>
    public static class Geometry
    {
        /// <summary>
        /// This key's owner type is Icons, not Geometry, so the dictionary entry must be declared
        /// against Icons with this exact id for lookups to match.
        /// </summary>
        public static ComponentResourceKey MediaTrackGeometry => new(typeof(Icons), "Geometry_MediaTrackGeometry");

        /// <summary>
        /// Resolves an icon <see cref="DrawingImage"/> geometry resource by its <see cref="ComponentResourceKey"/>
        /// from the current application's resource dictionary.
        /// </summary>
        /// <param name="key">The component resource key for the icon geometry.</param>
        /// <returns>The resolved <see cref="DrawingImage"/>, or <c>null</c> if not found.</returns>
        public static DrawingImage? GetIcon(ComponentResourceKey key)
        {
            // Returns null when there is no Application, the key is missing, or the resource is
            // not a DrawingImage.
            return Application.Current?.TryFindResource(key) as DrawingImage;
        }
    }
}
