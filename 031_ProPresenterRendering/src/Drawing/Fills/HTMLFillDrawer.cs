using System.Windows.Media;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Custom.Elements.Fills;

namespace ProPresenter.Rendering.Drawing.Fills;

/// <summary>
/// Draws the last page image the web fill's browser delivered; until one arrives the fill stays
/// empty.
/// </summary>
internal class HTMLFillDrawer : IDrawer<IFill>
{
    public void Draw(DrawingContext dc, RenderingMode renderMode, IFill fill, DrawingParams drawingParams)
    {
        if (fill is HTMLFill { Bitmap: { } bitmap })
            dc.DrawGeometry(new ImageBrush(bitmap) { Stretch = Stretch.Fill }, null, drawingParams.FillGeometry);
    }
}
