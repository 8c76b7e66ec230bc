/*
 * Pairs a colour with a display name and builds two lists for pickers. One holds every named
 * colour from the Colors class, sorted by hue, saturation and brightness; the other is a fixed
 * short list of common colours. Equality and hashing compare only the colour, so two names for the
 * same value count as one item.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Windows.Media;

namespace Pro.UI.Controls
{
    /// <summary>
    /// Represents a colour with a display name.
    /// </summary>
    public sealed record ColorItem(Color Color, string Name)
    {
        /// <summary>
        /// Creates a sorted list of all inbuilt colours.
        /// </summary>
        public static ObservableCollection<ColorItem> CreateAvailableColors()
        {
            // Reflection collects each static Color property on Colors and drops Transparent.
            // Distinct relies on the colour-only Equals, so aliases with identical values, such as
            // Aqua and Cyan, collapse to a single entry.
            IOrderedEnumerable<ColorItem> orderedColourOptions = typeof(Colors)
                .GetProperties(BindingFlags.Static | BindingFlags.Public)
                .Where(property => property.PropertyType == typeof(Color))
                .Select(property => new ColorItem((Color)property.GetValue(null)!, property.Name))
                .Where(item => item.Color != Colors.Transparent)
                .Distinct()
                .OrderBy(item => HueSaturationBrightness(item.Color));

            ObservableCollection<ColorItem> observable = new();

            foreach (ColorItem colourItem in orderedColourOptions)
            {
                observable.Add(colourItem);
            }

            return observable;
        }

        /// <summary>
        /// Creates a list of commonly used colours.
        /// </summary>
        public static ObservableCollection<ColorItem> CreateStandardColors()
        {
            return new ObservableCollection<ColorItem>

            {
                new ColorItem(Colors.Transparent, "Transparent"),       // These are standard colours that might be useful.
                new ColorItem(Colors.White, "White"),
                new ColorItem(Colors.Gray, "Gray"),
                new ColorItem(Colors.Black, "Black"),
                new ColorItem(Colors.Red, "Red"),
                new ColorItem(Colors.Green, "Green"),
                new ColorItem(Colors.Blue, "Blue"),
                new ColorItem(Colors.Yellow, "Yellow"),
                new ColorItem(Colors.Orange, "Orange"),
                new ColorItem(Colors.Purple, "Purple")
            };
        }

        /// <summary>
        /// Replaces the record's generated equality so that Name is ignored. GetHashCode below
        /// hashes only the colour to match, keeping Distinct consistent.
        /// </summary>
        public bool Equals(ColorItem? other)
        {
            return other != null && Color == other.Color;
        }

        public override int GetHashCode()
        {
            return Color.GetHashCode();
        }

        private static (int Hue, int Saturation, int Brightness) HueSaturationBrightness(Color colour)
        {
            // Converts to System.Drawing.Color to reuse its GetHue, GetSaturation and
            // GetBrightness. The sort key truncates hue to whole degrees and scales saturation and
            // brightness to 0-100 integers. Colours that tie on all three keep their enumeration
            // order, since OrderBy is stable.
            var systemDrawingColor = System.Drawing.Color.FromArgb(colour.A, colour.R, colour.G, colour.B);

            return (
                (int)systemDrawingColor.GetHue(),
                (int)(systemDrawingColor.GetSaturation() * 100),
                (int)(systemDrawingColor.GetBrightness() * 100)
                );
        }
    }
}
