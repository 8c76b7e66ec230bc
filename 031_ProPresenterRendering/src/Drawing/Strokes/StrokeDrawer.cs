/*
 * Strokes the element's fill geometry with a solid pen built from the stroke's color, thickness
 * and dash pattern.
 */
using System.Windows.Media;
using ProPresenter.DO.Slide.Custom.Elements;

namespace ProPresenter.Rendering.Drawing.Strokes;

internal class StrokeDrawer : IDrawer<IStroke>
{
    private const double MiterRatioLimit = 4d;

    public void Draw(DrawingContext dc, RenderingMode renderMode, IStroke stroke, DrawingParams drawingParams)
    {
        // Among output modes, only OutputPreview and OutputOver draw strokes, while shadows use
        // OutputUnder instead.
        if (renderMode.IsOutputMode() && renderMode is not (RenderingMode.OutputPreview or RenderingMode.OutputOver)) return;

        Pen pen = new(new SolidColorBrush(stroke.StrokeColor), stroke.StrokeThickness)
        {
            MiterLimit = MiterRatioLimit,
            DashStyle = new DashStyle(stroke.Pattern, 0),
            DashCap = PenLineCap.Flat,
        };
        dc.DrawGeometry(null, pen, drawingParams.FillGeometry);
    }
}
