using System.Windows.Media;
using ProPresenter.DO.Slide.Custom.Elements;

namespace ProPresenter.Rendering.Drawing.Fills;

/// <summary>
/// Background effects (blur, invert) act on what lies behind the element, which only the output
/// compositor has; the element's own bitmap gets a transparent fill so the shape keeps its area.
/// The editor marks such elements through <see cref="LinkInfoDrawer"/>.
/// </summary>
internal class BackgroundEffectsFillDrawer : IDrawer<IFill>
{
    public void Draw(DrawingContext dc, RenderingMode renderMode, IFill fill, DrawingParams drawingParams)
    {
        dc.DrawGeometry(Brushes.Transparent, null, drawingParams.FillGeometry);
    }
}
