/*
 * A shape that draws a pie wedge filling its render size, swept clockwise from the top centre by
 * the fraction of a turn given by Value.
 */
using System.Windows;
using System.Windows.Media;
using System.Windows.Shapes;
using Pro.Common.Mathematics;

namespace Pro.UI.Controls
{
    public class PieProgress: Shape
    {
        public double Value
        {
            get => (double)GetValue(ValueProperty);
            set => SetValue(ValueProperty, value);
        }

        /// <summary>
        /// AffectsRender makes any change of Value redraw the wedge.
        /// </summary>
        public static readonly DependencyProperty ValueProperty
            = DependencyProperty.Register(nameof(Value), typeof(double), typeof(PieProgress),
                new FrameworkPropertyMetadata(0.0d,
                    FrameworkPropertyMetadataOptions.AffectsRender));

        protected override Geometry DefiningGeometry
        {
            get
            {
                var r = (Vector2<double>)RenderSize / 2;  // Circle radius.

                var a = MathHelper.Mod(Value, 1.0d); // Angle.

                var vs = new Vector2<double>(r.X, 0);
                // Multiplying by 360 turns the fraction into degrees, so 0.25 gives a 90° wedge.
                var ve = vs.Rotate(r, a * 360.0);

                var g = new PathGeometry();

                var f = new PathFigure { StartPoint = r };
                f.Segments.Add(new LineSegment { Point = vs});
                // From half a turn on, the arc must take the long way round, so 0.75 sets
                // IsLargeArc; r serves both as the centre point and as the two radii.
                f.Segments.Add(new ArcSegment { IsLargeArc = a >= 0.5, Point = ve, Size = r, SweepDirection = SweepDirection.Clockwise});

                g.Figures.Add(f);

                return g;
            }
        }
    }
}
