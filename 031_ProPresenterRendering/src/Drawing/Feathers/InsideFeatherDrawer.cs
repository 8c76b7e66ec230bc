using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Effects;
using ProPresenter.DO.Slide.Custom.Elements;

namespace ProPresenter.Rendering.Drawing.Feathers;

/// <summary>
/// Pushes an opacity mask that fades the element out over the feather radius inside its edge. The
/// caller draws the element and then pops the mask.
/// </summary>
internal class InsideFeatherDrawer : IDrawer<IFeather>
{
    public void Draw(DrawingContext dc, RenderingMode renderMode, IFeather feather, DrawingParams drawingParams)
    {
        Geometry geometry = drawingParams.FillGeometry;
        double radius = feather.Radius;

        // The shape shrunk by the radius, blurred by the same radius, reaches zero opacity at the
        // original edge.
        Geometry inset = Geometry.Combine(geometry, geometry.GetWidenedPathGeometry(new Pen(Brushes.Black, radius * 2)), GeometryCombineMode.Exclude, null);
        var maskVisual = new DrawingVisual { Effect = new BlurEffect { Radius = radius, RenderingBias = RenderingBias.Quality } };
        using (DrawingContext maskDc = maskVisual.RenderOpen())
        {
            maskDc.DrawGeometry(Brushes.Black, null, inset);
        }

        Rect bounds = geometry.Bounds;
        dc.PushOpacityMask(new VisualBrush(maskVisual)
        {
            ViewboxUnits = BrushMappingMode.Absolute,
            Viewbox = bounds,
            ViewportUnits = BrushMappingMode.Absolute,
            Viewport = bounds,
        });
    }
}
