using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Pro.UI.Controls;

/// <summary>
/// A circular loading spinner. The track is a single <see cref="StreamGeometry"/> whose arc winds
/// up and collapses repeatedly, so the glyph not only rotates but visibly elongates and retracts.
/// </summary>
public class ProgressRing : IndeterminateIndicator
{
    public static readonly DependencyProperty MaximumSweepProperty
        = DependencyProperty.Register(nameof(MaximumSweep), typeof(double), typeof(ProgressRing),
            new FrameworkPropertyMetadata(180.0, FrameworkPropertyMetadataOptions.AffectsRender));

    public static readonly DependencyProperty MinimumSweepProperty
        = DependencyProperty.Register(nameof(MinimumSweep), typeof(double), typeof(ProgressRing),
            new FrameworkPropertyMetadata(0.036, FrameworkPropertyMetadataOptions.AffectsRender));

    public static readonly DependencyProperty ThicknessProperty
        = DependencyProperty.Register(nameof(Thickness), typeof(double), typeof(ProgressRing),
            new FrameworkPropertyMetadata(2.0, FrameworkPropertyMetadataOptions.AffectsRender));

    public static readonly DependencyProperty TurnsPerCycleProperty
        = DependencyProperty.Register(nameof(TurnsPerCycle), typeof(double), typeof(ProgressRing),
            new FrameworkPropertyMetadata(3.0, FrameworkPropertyMetadataOptions.AffectsRender));

    public double MaximumSweep { get => (double)GetValue(MaximumSweepProperty); set => SetValue(MaximumSweepProperty, value); }

    public double MinimumSweep { get => (double)GetValue(MinimumSweepProperty); set => SetValue(MinimumSweepProperty, value); }

    public double Thickness { get => (double)GetValue(ThicknessProperty); set => SetValue(ThicknessProperty, value); }

    public double TurnsPerCycle { get => (double)GetValue(TurnsPerCycleProperty); set => SetValue(TurnsPerCycleProperty, value); }

    /// <summary>
    /// Head rotation per full cycle that is not covered by the ramp, derived from the turn count.
    /// </summary>
    private double Carry => 360.0 * TurnsPerCycle - Ramp;

    /// <summary>
    /// Amount the arc lengthens while growing and shortens while retracting.
    /// </summary>
    private double Ramp => MaximumSweep - MinimumSweep;

    /// <summary>
    /// The arc at a point in the cycle, as the head angle and the arc's length.
    /// The arc grows over the first half of the cycle and retracts over the second.
    /// </summary>
    public ValueTuple<double, double> ArcAt(double phase)
    {
        // The first half of the cycle drives grow and the second drives retract, each rescaled to
        // a span of one; at phase 0.25 grow gets 0.5 and retract gets -0.5.
        double grow = Shape(phase / 0.5);
        double retract = Shape((phase - 0.5) / 0.5);

        // Head angle is Carry * phase + Ramp * retract and length is MinimumSweep + Ramp * (grow -
        // retract). With the defaults Ramp is 179.964 and Carry is 900.036, so at phase 1 the head
        // has turned 1080 degrees, three full turns, and the length is back at the minimum.
        return (Carry * phase + Ramp * retract, MinimumSweep + Ramp * (grow - retract));
    }

    protected override void OnRender(DrawingContext drawingContext)
    {
        Point centre = new(ActualWidth / 2.0, ActualHeight / 2.0);
        // Thickness is subtracted so the stroke, centred on the path, stays inside the smaller of
        // the two sides.
        double radius = (Math.Min(ActualWidth, ActualHeight) - Thickness) / 2.0;

        // Zero or negative radius, as for a control smaller than the stroke, draws nothing.
        if (radius <= 0.0)
        {
            return;
        }

        (double angle, double sweep) = ArcAt(Phase);

        StreamGeometry geometry = new();
        using (StreamGeometryContext context = geometry.Open())
        {
            context.BeginFigure(PointOnRing(centre, radius, angle), isFilled: false, isClosed: false);
            // Needs the large-arc flag once the arc passes 180 degrees, or the short way round
            // would be drawn between the same two points.
            context.ArcTo(PointOnRing(centre, radius, angle + sweep), new Size(radius, radius), 0.0, sweep > 180.0, SweepDirection.Clockwise, isStroked: true, isSmoothJoin: false);
        }

        // Geometry and pen are frozen because they are rebuilt each render and never changed
        // afterwards.
        geometry.Freeze();

        Pen pen = new(Foreground, Thickness)
        {
            StartLineCap = PenLineCap.Round,
            EndLineCap = PenLineCap.Round,
        };

        pen.Freeze();

        drawingContext.DrawGeometry(null, pen, geometry);
    }

    /// <summary>
    /// Eases from 0 to 1 as t runs from 0 to 1, and holds 0 before and 1 after.
    /// </summary>
    private static double Shape(double t)
    {
        t = Math.Clamp(t, 0.0, 1.0);
        return t * t * (3 - 2 * t);
    }

    private static Point PointOnRing(Point centre, double radius, double degrees)
    {
        double radians = degrees * Math.PI / 180.0;

        // Zero degrees is the top of the ring; positive angles run clockwise because screen Y
        // grows downward.
        return new Point(centre.X + radius * Math.Sin(radians), centre.Y - radius * Math.Cos(radians));
    }
}
