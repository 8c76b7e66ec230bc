/*
 * An easing function shaped by a cubic Bézier curve whose ends are fixed at (0,0) and (1,1), with
 * two movable control points. EaseInCore treats the normalized time as an x coordinate, finds the
 * curve parameter whose x equals it, and returns the curve's y at that parameter. It first tries
 * up to eight Newton steps and, if those do not converge or the slope goes flat, falls back to 32
 * bisection steps on [0,1].
 */
using System.Windows;
using System.Windows.Media.Animation;

namespace Pro.UI.Controls;

public class CubicBezierEase : EasingFunctionBase
{
    /// <summary>
    /// The defaults (0,0) and (1,1) give the same function for x and y, so the ease is linear.
    /// </summary>
    public static readonly DependencyProperty ControlPoint1Property = DependencyProperty.Register(
        nameof(ControlPoint1), typeof(Point), typeof(CubicBezierEase), new PropertyMetadata(new Point(0, 0)));

    public static readonly DependencyProperty ControlPoint2Property = DependencyProperty.Register(
        nameof(ControlPoint2), typeof(Point), typeof(CubicBezierEase), new PropertyMetadata(new Point(1, 1)));

    public Point ControlPoint1
    {
        get => (Point)GetValue(ControlPoint1Property);
        set => SetValue(ControlPoint1Property, value);
    }

    public Point ControlPoint2
    {
        get => (Point)GetValue(ControlPoint2Property);
        set => SetValue(ControlPoint2Property, value);
    }

    protected override Freezable CreateInstanceCore()
    {
        return new CubicBezierEase();
    }

    protected override double EaseInCore(double normalizedTime)
    {
        // Only the X coordinates are used to solve for the parameter; Y is evaluated once that is
        // found.
        double first = ControlPoint1.X, second = ControlPoint2.X;
        double guess = normalizedTime;

        for (int i = 0; i < 8; i++)
        {
            double value = Bezier(first, second, guess) - normalizedTime;
            // Converged when the curve's x lies within 1e-7 of the requested time.
            if (System.Math.Abs(value) < 0.0000001)
            {
                return Bezier(ControlPoint1.Y, ControlPoint2.Y, guess);
            }

            double slope = BezierSlope(first, second, guess);
            // A near-zero slope would make the Newton step divide by almost nothing, so the solver
            // switches to bisection.
            if (System.Math.Abs(slope) < 0.0000001)
            {
                break;
            }

            guess -= value / slope;
        }

        // Bisection assumes x rises with the parameter on [0,1], which holds when both control X
        // values lie in [0,1]; 32 halvings shrink the interval to 2^-32.
        double lower = 0, upper = 1;
        guess = normalizedTime;
        for (int i = 0; i < 32; i++)
        {
            if (Bezier(first, second, guess) < normalizedTime) lower = guess;
            else upper = guess;
            guess = (lower + upper) / 2;
        }

        return Bezier(ControlPoint1.Y, ControlPoint2.Y, guess);
    }

    /// <summary>
    /// One coordinate of the curve with end values 0 and 1, so the start term drops out; for
    /// controls 0.25 and 0.75 at parameter 0.5 this gives 0.09375 + 0.28125 + 0.125 = 0.5.
    /// </summary>
    private static double Bezier(double first, double second, double parameter)
    {
        double value = 1 - parameter;
        return 3 * value * value * parameter * first +
               3 * value * parameter * parameter * second +
               parameter * parameter * parameter;
    }

    /// <summary>
    /// Derivative of Bezier with respect to the parameter, used as the Newton slope.
    /// </summary>
    private static double BezierSlope(double first, double second, double parameter)
    {
        double value = 1 - parameter;
        return 3 * value * value * first +
               6 * value * parameter * (second - first) +
               3 * parameter * parameter * (1 - second);
    }
}
