using System.Windows.Media;
using Pro.Common.Mathematics;
using ProPresenter.DO.Slide.Custom.Elements;
using Pro.Editor;
using Geometry = System.Windows.Media.Geometry;
using Transform = System.Windows.Media.Transform;

namespace ProPresenter.Rendering;

public static class BezierPathHelper
{
    /// <summary>
    /// The middle of the element's frame (position plus half its size), the point it turns and
    /// flips about.
    /// </summary>
    public static Vector2<double> Center(this BezierPath path) => path.Position + path.Size / 2d;

    /// <summary>
    /// Generates a WPF Transform that flips the bezier path according to its FlipMode.
    /// Returns an identity transform when no flipping is needed.
    /// </summary>
    public static Transform GenerateFlipTransform(BezierPath path, Vector2<double> center)
    {
        var flipX = path.FlipMode.HasFlag(ElementFlipMode.Horizontal) ? -1.0 : 1.0;
        var flipY = path.FlipMode.HasFlag(ElementFlipMode.Vertical) ? -1.0 : 1.0;
        // Scaling by -1 about the center mirrors the shape in place. With no flags set, both
        // factors are 1.
        return new ScaleTransform(flipX, flipY, center.X, center.Y);
    }

    /// <summary>
    /// Generates a WPF closed PathGeometry from a Closed BezierPath.
    /// </summary>
    /// <param name="path">A Closed BezierPath to render.</param>
    /// <returns>Frozen Geometry. Caller owns it.</returns>
    public static Geometry GenerateClosedPathGeometry(this BezierPath path)
    {
        var bounds = new Rect<double>(Vector2<double>.Zero, path.Size).Abs();

        var figure = new PathFigure
        {
            IsClosed = true,
        };

        // Points scale componentwise by the box size: (0.5, 0.25) in a 200×100 box becomes (100,
        // 25).
        Vector2<double> ScalePoints(Vector2<double> point) => Vector2Extensions.ComponentwiseProduct(point, bounds.Size);

        for (var index = 0; index < path.Points.Length; index++)
        {
            var previousPoint = path.Points[index];
            // The modulo wraps the last point to the first, adding the closing segment.
            var nextPoint = path.Points[(index + 1) % path.Points.Length];

            figure.Segments.Add(new BezierSegment(
                ScalePoints(previousPoint.ActiveQ1),
                ScalePoints(nextPoint.ActiveQ0),
                ScalePoints(nextPoint.Position),
                isStroked: true));
            // This is overwritten on each pass, so it ends as the first point's position, where
            // the closing segment ends.
            figure.StartPoint = ScalePoints(nextPoint.Position);
        }

        var geometry = new PathGeometry([figure]);
        geometry.Transform = GenerateTransform(bounds, path);
        geometry.Freeze();

        return geometry;
    }

    /// <summary>
    /// Generates a WPF open PathGeometry from an Open BezierPath.
    /// </summary>
    /// <param name="path">An Open BezierPath to render.</param>
    /// <returns>Frozen Geometry. Caller owns it.</returns>
    public static Geometry GenerateOpenPathGeometry(this BezierPath path)
    {
        var bounds = new Rect<double>(Vector2<double>.Zero, path.Size).Abs();

        Vector2<double> Abs(Vector2<double> p) => Vector2Extensions.ComponentwiseProduct(p, bounds.Size);

        var geometry = new PathGeometry();
        // An empty path throws here.
        var figure = new PathFigure { StartPoint = Abs(path.Points[0].Position) };

        var polyBezier = new PolyBezierSegment();
        polyBezier.IsStroked = true;

        // n points give n-1 cubic segments. A single point leaves the segment empty.
        for (var k = 0; k < path.Points.Length - 1; k++)
        {
            polyBezier.Points.Add(Abs(path.Points[k].ActiveQ1));
            polyBezier.Points.Add(Abs(path.Points[k + 1].ActiveQ0));
            polyBezier.Points.Add(Abs(path.Points[k + 1].Position));
        }

        figure.Segments.Add(polyBezier);
        geometry.Figures.Add(figure);

        geometry.Transform = GenerateTransform(bounds, path);
        geometry.Freeze();

        return geometry;
    }

    private static Transform GenerateTransform(Rect<double> bounds, BezierPath path)
    {
        var retVal = new TransformGroup();
        // The flip goes before the translate, so the shape mirrors about the box center before it
        // moves into place.
        retVal.Children.Add(GenerateFlipTransform(path, bounds.Center));
        retVal.Children.Add(new TranslateTransform(bounds.Left, bounds.Top));
        return retVal;
    }
}
