/*
 * Gives the rotation shown in a slide element's preview, taken as the inverted Cartesian value of
 * the path's rotation.
 */
using System;
using System.Globalization;
using Pro.Editor;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Custom.Elements.Fills;
using ProPresenter.DO.Slide.Links;

namespace ProPresenter.UI.SlideEditor.Converters
{
    public class SlideElementPreviewRotationConverter : System.Windows.Data.IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Values that are not bezier paths return DoNothing, so the target keeps its value.
            if (!(value is BezierPath path))
                return System.Windows.Data.Binding.DoNothing;

            // Closed paths with an HTML or live-video fill, or text linked to a ticker, preview
            // unrotated at 0.
            if (path is ClosedBezierPath closedPath)
                if (closedPath.Fill is HTMLFill || closedPath.Fill is LiveVideoFill || closedPath.TextLink.LinkedObject is TickerLinkedObject)
                    return 0d;


            return path.Rotation.InvertedCartesianValue;
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // One-way only: binding a value back throws.
            throw new NotSupportedException();
        }
    }
}
