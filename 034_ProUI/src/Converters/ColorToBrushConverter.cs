/*
 * Turns a Color into a frozen SolidColorBrush, fetched from a static cache keyed by colour so that
 * requests for the same colour can get the same brush instead of a new one.
 */
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;
using Pro.Common.Cache;

namespace Pro.UI.Converters;

public class ColorToBrushConverter : IValueConverter
{
    private static readonly BrushCache _brushCache = new();
    public object Convert(object? value, Type targetType, object? parameter, CultureInfo culture)
    {
        if (value is not Color color)
        {
            // Non-Color input, including null, gives a transparent brush rather than
            // Binding.DoNothing.
            return Brushes.Transparent;
        }
        return _brushCache.Get(new ColorKey(color));
    }
    
    public object ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
    
    /// <summary>
    /// Cache key whose equality and hash come only from the wrapped Color, so two keys for equal
    /// colours find the same cache entry.
    /// </summary>
    private sealed class ColorKey(Color color) : IEquatable<ColorKey?>
    {
        public Color Color { get; } = color;
        
        public override bool Equals(object? obj) => obj is ColorKey k && Equals(k);
        /// <summary>
        /// A null other yields a null Color? here, which never equals a colour, so the result is
        /// false.
        /// </summary>
        public bool Equals(ColorKey? other) => Color.Equals(other?.Color);
        public override int GetHashCode() => Color.GetHashCode();
    }
    
    private sealed class BrushCache : WeakValueCache<ColorKey, Brush>
    {
        protected override Brush GenerateValue(ColorKey target)
        {
            var brush = new SolidColorBrush(target.Color);
            // Freezing makes the brush read-only, which lets one cached instance be shared across
            // bindings and threads.
            brush.Freeze();
            return brush;
        }
    }
}
