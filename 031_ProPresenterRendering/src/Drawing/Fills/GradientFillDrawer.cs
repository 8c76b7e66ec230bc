using System.Windows.Media;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Custom.Elements.Fills;

namespace ProPresenter.Rendering.Drawing.Fills;

internal class GradientFillDrawer : IDrawer<IFill>
{
    public void Draw(DrawingContext dc, RenderingMode renderMode, IFill fill, DrawingParams drawingParams)
    {
        if (fill is not GradientColorFill gradient || gradient.Stops.IsDefaultOrEmpty)
            return;

        // All-zero positions are spread evenly, as GradientColorFill.Sample reads them.
        var stops = gradient.Stops;
        bool legacyPositions = stops.Length > 1 && stops.All(stop => stop.Position == 0);
        double Position(int index) => legacyPositions ? index / (double)(stops.Length - 1) : stops[index].Position;

        var collection = new GradientStopCollection();
        for (int index = 0; index < stops.Length; index++)
        {
            collection.Add(new GradientStop(stops[index].Color, Position(index)));
            // The blend point places the halfway colour between this stop and the next; at 0.5 it
            // lies where a plain linear blend puts it anyway.
            if (index + 1 < stops.Length && stops[index].BlendPoint != 0.5)
            {
                double offset = Position(index) + (Position(index + 1) - Position(index)) * stops[index].BlendPoint;
                collection.Add(new GradientStop(stops[index].Color * 0.5f + stops[index + 1].Color * 0.5f, offset));
            }
        }

        // WPF turns the gradient clockwise on screen, the inverted Cartesian direction.
        dc.DrawGeometry(new LinearGradientBrush(collection, gradient.Angle.InvertedCartesianValue), null, drawingParams.FillGeometry);
    }
}
