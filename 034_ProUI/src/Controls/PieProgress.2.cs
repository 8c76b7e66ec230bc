/*
 * Draws a pie slice as the geometry of a Shape, so the inherited fill and stroke apply to it. The
 * slice runs from the centre to the top centre, then along an arc swept clockwise to a point
 * rotated by the fractional part of Value times 360 degrees.
 */
using System.Windows;
using System.Windows.Media;
using System.Windows.Shapes;
using Pro.Common.Mathematics;

namespace Pro.UI.Controls;

public class PieProgress : Shape
{
    public static readonly DependencyProperty ValueProperty =
        DependencyProperty.Register(nameof(Value), typeof(double), typeof(PieProgress),
                                    new FrameworkPropertyMetadata(0.0,
                                                                  FrameworkPropertyMetadataOptions
                                                                      .AffectsRender));

    public double Value
    {
        get => (double)GetValue(ValueProperty);
        set => SetValue(ValueProperty, value);
    }

    protected override Geometry DefiningGeometry
    {
        get
        {
            // Only the fraction is used, so Value 1.25 draws the same slice as 0.25, and whole
            // numbers draw no sweep.
            var progress = MathHelper.Mod(Value, 1);
            // Half the render size is both the centre point and the arc's two radii, so a
            // non-square element gets an elliptical pie.
            Vector2<double> size = (Vector2<double>)RenderSize / 2;
            var indicator = new Vector2<double>(size.X, 0);
            Vector2<double> pointOnCircle = indicator.Rotate(size, progress * 360);
            var pathGeometry = new PathGeometry();
            var pathFigure = new PathFigure { StartPoint = size };
            pathFigure.Segments.Add(new LineSegment { Point = indicator });
            pathFigure.Segments.Add(new ArcSegment
            {
                IsLargeArc = progress >= 0.5,
                Point = pointOnCircle,
                Size = size,
                SweepDirection = SweepDirection.Clockwise
            });
            pathGeometry.Figures.Add(pathFigure);
            return pathGeometry;
        }
    }
}
