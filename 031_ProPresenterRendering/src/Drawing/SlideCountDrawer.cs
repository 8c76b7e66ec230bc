/*
 * Draw takes a linked text object and returns without drawing anything, whatever the mode.
 */
using System.Windows.Media;
using ProPresenter.DO.Slide.Links;

namespace ProPresenter.Rendering.Drawing;

internal class SlideCountDrawer : IDrawer<ILinkedTextObject>
{
    public void Draw(DrawingContext dc, RenderingMode renderMode, ILinkedTextObject data, DrawingParams drawingParams)
    {
    }
}
