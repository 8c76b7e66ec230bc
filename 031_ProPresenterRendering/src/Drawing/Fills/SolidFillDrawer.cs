/*
 * Paints the element's shape with a solid colour fill's colour and no outline; any other fill type
 * draws nothing.
 */
using System.Windows.Media;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Custom.Elements.Fills;

namespace ProPresenter.Rendering.Drawing.Fills;

internal class SolidFillDrawer : IDrawer<IFill>
{
    public void Draw(DrawingContext dc, RenderingMode renderMode, IFill fill, DrawingParams drawingParams)
    {
        if (fill is SolidColorFill solid)
            dc.DrawGeometry(new SolidColorBrush(solid.Color), null, drawingParams.FillGeometry);
    }
}
