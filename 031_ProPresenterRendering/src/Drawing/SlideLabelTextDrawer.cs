/*
 * Draw receives a linked text object and leaves the drawing context untouched in every mode.
 */
using System.Windows.Media;
using ProPresenter.DO.Slide.Links;

namespace ProPresenter.Rendering.Drawing;

internal class SlideLabelTextDrawer : IDrawer<ILinkedTextObject>
{
    public void Draw(DrawingContext dc, RenderingMode renderMode, ILinkedTextObject data, DrawingParams drawingParams)
    {
    }
}
