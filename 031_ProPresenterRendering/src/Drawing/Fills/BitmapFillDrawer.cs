/*
 * Paints the element's shape with a bitmap fill's image, stretched over the shape; any other fill,
 * or one without a bitmap, draws nothing.
 */
using System.Windows.Media;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Custom.Elements.Fills;

namespace ProPresenter.Rendering.Drawing.Fills;

internal class BitmapFillDrawer : IDrawer<IFill>
{
    public void Draw(DrawingContext dc, RenderingMode renderMode, IFill fill, DrawingParams drawingParams)
    {
        if (fill is BitmapFill { Bitmap: { } bitmap })
            dc.DrawGeometry(new ImageBrush(bitmap) { Stretch = Stretch.Fill }, null, drawingParams.FillGeometry);
    }
}
