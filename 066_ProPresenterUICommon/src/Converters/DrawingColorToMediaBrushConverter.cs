/*
 * Converts a System.Drawing.Color into a WPF SolidColorBrush for binding and, in reverse, reads
 * the brush colour back into a System.Drawing.Color, copying alpha, red, green and blue channel by
 * channel.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;

namespace ProPresenter.UI.Common.Converters
{
    public class DrawingColorToMediaBrushConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The target type must be exactly Brush; a request for SolidColorBrush or any other
            // type returns null.
            if(value is System.Drawing.Color && targetType == typeof(Brush))
            {
                System.Drawing.Color sourceColor = (System.Drawing.Color)value;
                System.Windows.Media.Color color = System.Windows.Media.Color.FromArgb(sourceColor.A, sourceColor.R, sourceColor.G, sourceColor.B);
                Brush brush = (Brush)new SolidColorBrush(color);
                return brush;
            }

            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Only a SolidColorBrush is converted back; any other brush, or a target other than
            // System.Drawing.Color, returns null.
            if(value is SolidColorBrush && targetType == typeof(System.Drawing.Color))
            {
                SolidColorBrush brush = value as SolidColorBrush;
                System.Drawing.Color color = System.Drawing.Color.FromArgb(brush.Color.A, brush.Color.R, brush.Color.G, brush.Color.B);
                return color;
            }

            return null;
        }
    }
}
