using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;
using static System.Windows.Data.Binding;

namespace Pro.UI.Converters;

/// <summary>
/// This is converter to clip the border inside itself to fit into its parents clip. (Since 
/// borders do not respect its parent's clipping area). Since borders have asymptomatic offsets
/// this class uses a rounded rectangle geometry to apply using a clip bound.
/// </summary>
public class BorderClipConverter : IMultiValueConverter
{
    public object Convert(object?[] values, Type targetType, object? parameter, CultureInfo culture)
    {
        // Expects width, height and corner radius in that order; anything else leaves the binding
        // unchanged.
        if (values.Length == 3 && values[0] is double actualWidth && values[1] is double actualHeight && values[2] is CornerRadius borderCornerRadius)
        {
            // A border narrower or shorter than 3 gets an empty clip, which keeps the width
            // minus 3 from going negative.
            if (actualWidth < 3.0 || actualHeight < 3.0)
            {
                return Geometry.Empty;
            }
            var radius = borderCornerRadius;
            // Insets the clip by 1.5 on each side, so a 100x40 border clips to 97x37 at (1.5,
            // 1.5). Only the top-left radius is used for every corner.
            var geometry = new RectangleGeometry(new Rect(1.5, 1.5, actualWidth - 3.0, actualHeight -3.0), radius.TopLeft, radius.TopLeft);
            // Freezing makes the geometry read-only, so it can be shared and can cross threads.
            geometry.Freeze();
            return geometry;
        }
        
        return DoNothing;
    }


    public object[] ConvertBack(object value, Type[] targetTypes, object? parameter, CultureInfo culture)
        => throw new NotSupportedException();
}
