/*
 * Draws a filled triangle pointer centred on one edge of the adorned element in a given colour,
 * with a 1-unit outline. Top and Bottom put the base on that edge, 48 units wide, with the apex 24
 * units inward. Any other position points in from the left or right edge. The adorner ignores hit
 * testing, so input reaches the element beneath.
 */
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;
using Pro.Common.Mathematics;
using Pro.Common.Utility;
using Pro.UI.Utility;

namespace ProPresenter.UI.Utility
{
    public class SlideGroupPointer : Adorner
    {
        private const double TriangleWidth = 24;
        private const double TriangleHeight = 24;
        private Color _color;
        private readonly AdornerPosition _position;
        
        public SlideGroupPointer(UIElement adornedElement, Color color, AdornerPosition position) : base(adornedElement)
        {
            IsHitTestVisible = false;
            IsClipEnabled = true;
            _color = color;
            _position = position;
        }
        
        protected override void OnRender(DrawingContext drawingContext)
        {
            var width = 0d;
            var height = 0d;

            // If the adorned element is not a FrameworkElement, size stays 0 and the triangle is
            // drawn around the origin.
            if (AdornedElement is FrameworkElement element)
            {
                width = element.ActualWidth;
                height = element.ActualHeight;
            }

            var center = new Vector2<double>(width / 2, height / 2);
            var brush = new SolidColorBrush {Color = _color};
            PathFigure codeFigure;
            if (_position == AdornerPosition.Top || _position == AdornerPosition.Bottom)
            {
                var isTop = _position == AdornerPosition.Top;
                // For a top pointer on a 200-wide element, the points are (76,0), (124,0) and apex
                // (100,24).
                codeFigure = new PathFigure(
                    new Vector2<double>(center.X - TriangleWidth, isTop ? 0 : height),
                    [
                        new LineSegment(new Vector2<double>(center.X + TriangleWidth, isTop ? 0 : height), true),
                        new LineSegment(new Vector2<double>(center.X, isTop ? TriangleHeight : height - TriangleHeight), true)
                    ],
                    true);
            }
            else
            {
                // Only Right uses the right edge; every other non-vertical position uses the left.
                // On a right pointer 100 tall, the points are (W,26), (W-24,50) and (W,74).
                var isRight = _position == AdornerPosition.Right;
                codeFigure = new PathFigure(
                    new Vector2<double>(isRight ? width : 0, center.Y - TriangleHeight),
                    [
                        new LineSegment(new Vector2<double>(isRight ? width - TriangleWidth : TriangleWidth, center.Y), true),
                        new LineSegment(new Vector2<double>(isRight ? width : 0, center.Y + TriangleHeight), true)
                    ],
                    true);
            }

            // The outline is black on luminous colours and white otherwise, so it contrasts with
            // the fill.
            drawingContext.DrawGeometry(brush, new Pen(new SolidColorBrush {Color = _color.IsLuminous() ? Colors.Black : Colors.White}, 1), new PathGeometry([codeFigure]));

            base.OnRender(drawingContext);
        }
    }
}
