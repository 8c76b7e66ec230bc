/*
 * Supplies an IDrawer for linked text objects whose Draw call leaves the drawing context
 * unchanged.
 */
using ProPresenter.DO.Slide.Links;
using System.Windows.Media;

namespace ProPresenter.Rendering.Drawing.Links
{
    internal class TickerDrawer : IDrawer<ILinkedTextObject>
    {
        public void Draw(DrawingContext dc, RenderingMode renderMode, ILinkedTextObject data, DrawingParams drawingParams)
        {
        }
    }
}
