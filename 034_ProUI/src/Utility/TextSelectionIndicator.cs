/*
 * Adorner that fills a set of rectangles over the adorned element in translucent blue with a
 * light-blue outline; the rectangles are converted to WPF geometry once, in the constructor.
 */
using Pro.Common.Mathematics;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;
using System.Collections.Generic;
using System.Linq;

namespace Pro.UI.Utility;
public class TextSelectionIndicator : Adorner
{
    private readonly Geometry _selectionGeometry;

    public TextSelectionIndicator(UIElement adornedElement, IEnumerable<Rect<double>> rects) : base(adornedElement)
    {
        // Clicks pass through to the element underneath, and clipping keeps the highlight inside
        // the element's bounds.
        IsHitTestVisible = false;

        IsClipEnabled = true;

        _selectionGeometry = new GeometryGroup
        {
            FillRule = FillRule.Nonzero,
            Children = new GeometryCollection(rects.Select(r => new RectangleGeometry((Rect) r)))
        };
    }

    protected override void OnRender(DrawingContext drawingContext)
    {
        base.OnRender(drawingContext);

        drawingContext.DrawGeometry(new SolidColorBrush(Colors.CornflowerBlue) { Opacity = 0.65 }, new Pen(Brushes.LightBlue, 1), _selectionGeometry);
    }
}
