using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;

namespace ProPresenter.UI.Common.DragDropFramework
{
    /// <summary>
    /// Outlines the item a dragged item would be dropped onto. Like the insertion marker, it adds
    /// itself to the layer at once; Detach removes it.
    /// </summary>
    public class RoundedRectangleAdorner : Adorner
    {
        private const double CornerRadius = 4.0;
        private readonly AdornerLayer _adornerLayer;
        private Pen _pen = new Pen(Brushes.Cyan, 1.5);

        public RoundedRectangleAdorner(UIElement adornedElement, AdornerLayer adornerLayer)
            : base(adornedElement)
        {
            _adornerLayer = adornerLayer;
            IsHitTestVisible = false;
            _adornerLayer.Add(this);
        }

        public Pen ColorPen
        {
            set
            {
                _pen = value;
                InvalidateVisual();
            }
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            drawingContext.DrawRoundedRectangle(null, _pen, new Rect(AdornedElement.RenderSize), CornerRadius, CornerRadius);
        }

        public void Detach()
        {
            _adornerLayer.Remove(this);
        }
    }
}
