/*
 * Adorner that marks a drop target, either as a line along one edge of the element or as a rounded
 * rectangle inside it, with the offset moving the line outward. It takes the element's actual size
 * at each render.
 */
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;
using Pro.Common.Mathematics;

namespace Pro.UI.Utility
{
  public class DropIndicator : Adorner
  {
    private const double CornerRadius = 6;

    private AdornerPosition _position;
    private Pen _pen;
    private double _offset;

    public DropIndicator(FrameworkElement adornedElement, AdornerPosition position, double offset = 0)
      : this(adornedElement, position, Colors.White, 2.0, offset)
    {
      // Nothing more to do...
    }

    /// <summary>
    /// Colour and thickness are built into one pen, which every render reuses.
    /// </summary>
    public DropIndicator(FrameworkElement adornedElement, AdornerPosition position, Color color, double thickness, double offset = 0)
      : base(adornedElement)
    {
      _position = position;
      _pen = new Pen(new SolidColorBrush {Color = color}, thickness);
      _offset = offset;

      // Not hit-test visible, so hit tests during a drag reach the element beneath.
      IsHitTestVisible = false;
      IsClipEnabled = true;
    }

    protected override void OnRender(DrawingContext drawingContext)
    {
      var adornedElement = (FrameworkElement)AdornedElement;
      var width = adornedElement.ActualWidth;
      var height = adornedElement.ActualHeight;

      // A positive offset moves the Left and Top lines to negative coordinates and the Right and
      // Bottom lines past the width or height; for example, width 100 and offset 3 put the Right
      // line at x 103. An unlisted position draws nothing.
      switch (_position)
      {
        case AdornerPosition.Left:
          drawingContext.DrawLine(_pen, new Vector2<double>(-_offset, 0), new Vector2<double>(-_offset, height));
          break;
        case AdornerPosition.Top:
          drawingContext.DrawLine(_pen, new Vector2<double>(0, -_offset), new Vector2<double>(width, -_offset));
          break;
        case AdornerPosition.Right:
          drawingContext.DrawLine(_pen, new Vector2<double>(width + _offset, 0), new Vector2<double>(width + _offset, height));
          break;
        case AdornerPosition.Bottom:
          drawingContext.DrawLine(_pen, new Vector2<double>(0, height + _offset), new Vector2<double>(width, height + _offset));
          break;
        case AdornerPosition.Inside:
          drawingContext.DrawRoundedRectangle(null, _pen, new Rect<double>(Vector2<double>.Zero, new Vector2<double>(width, height))
            .Pad(_offset), CornerRadius, CornerRadius);
          break;
      }

      base.OnRender(drawingContext);
    }
  }
}
