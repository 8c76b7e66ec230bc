/*
 * Shape that draws an open arc running clockwise from the top of the control, with Value read as a
 * fraction from 0 to 1. Value is clamped before use. Zero size or zero value draws nothing, and a
 * full value draws a complete circle. Because Value is registered with AffectsRender, each change
 * redraws the shape.
 */
using Pro.Common.Mathematics;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Shapes;

namespace Pro.UI.Controls;

public class RingProgress : Shape
{
    public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(
            nameof(Value),
            typeof(double),
            typeof(RingProgress),
            new FrameworkPropertyMetadata(0d, FrameworkPropertyMetadataOptions.AffectsRender));

    public double Value
    {
        get => (double)GetValue(ValueProperty);
        set => SetValue(ValueProperty, value);
    }

    protected override Geometry DefiningGeometry
    {
        get
        {
            var value  = Math.Clamp(Value, 0, 1);
            var center = (Vector2<double>)this.RenderSize / 2;
            // The radius is inset by half the stroke so the stroke stays inside the bounds; for
            // example, 100×80 with stroke 10 gives center (50,40) and radius 35.
            var radius = Math.Min(center.X, center.Y) - this.StrokeThickness / 2;
            
            if (radius <= 0 || value <= 0)
                return Geometry.Empty;

            // A full circle uses an ellipse, because an arc whose end point equals its start point
            // renders nothing.
            if (value >= 1)
                return new EllipseGeometry(center, radius, radius);

            var startPoint  = new Vector2<double>(center.X, center.Y - radius);
            // The end point is the top point rotated about the center by value × 360, so 0.25
            // rotates it by 90.
            var sliceCenter = startPoint.Rotate(center, value * 360);

            var geometry = new PathFigure { StartPoint = startPoint, IsClosed = false };
            // IsLargeArc is set above 0.5 because the arc then spans more than half the circle.
            geometry.Segments.Add(new ArcSegment { Point = sliceCenter, Size = new(radius, radius), IsLargeArc = value > 0.5, SweepDirection = SweepDirection.Clockwise });

            var pathGeometry = new PathGeometry();
            pathGeometry.Figures.Add(geometry);
            return pathGeometry;
        }
    }
}
