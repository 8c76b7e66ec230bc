/*
 * Computes geometry for cubic Bezier paths: tight bounds with optional stroke and miter corners,
 * hit tests against rectangles, point-in-shape tests, refitting an element's bounds, toggling
 * curve handles and splitting segments. Point coordinates are relative to the element and are
 * scaled by its size through PathToCanvasTransform, with optional flip and rotation about the
 * element center. Each segment runs from point i (Position, ActiveQ1) to point i+1 (ActiveQ0,
 * Position), wrapping to index 0 for the closing segment. Bounds come from derivative roots and
 * rectangle hits from cubic roots, both solved on power-basis coefficients. NormalizeBounds,
 * ToggleBezierPoint and SplitCurve change the points or the path they are given.
 */
namespace ProPresenter.DO.Slide.Custom.Elements;

using System;
using System.Collections.Generic;
using System.Linq;
using ProPresenter.DO.Slide.Custom.Elements.Shapes;
using Pro.Common.Collections;
using Pro.Common.Mathematics;

public static class BezierPathMath
{
    /// <summary>
    /// Coefficients smaller than this are treated as zero by the root solvers, and derivative roots
    /// must lie above it.
    /// </summary>
    private const double Epsilon = 1E-12;
    /// <summary>
    /// Small parameter step used to sample the curve just beside an extreme or an endpoint, so the
    /// tangent direction there can be measured.
    /// </summary>
    private const double RootLimit = 0.0001;
    /// <summary>
    /// Multiplied by half the stroke thickness to get the farthest a miter tip may lie from its
    /// corner; for a thickness of 10 that is 5 × 4 = 20.
    /// </summary>
    private const double MiterRatioLimit = 4;
    /// <summary>
    /// Scales the distance to each neighbour into a handle length when ToggleBezierPoint makes a
    /// point curved.
    /// </summary>
    private static readonly double CurvatureToggleScale = Kappa.Value * MathHelper.Sqrt(2d) / 2;
    /// <summary>
    /// With t running from 0 while below 1, this gives 8 samples per segment: 0, 0.125, …, 0.875.
    /// </summary>
    private const double DefaultStepIncrement = 0.125;

    /// <summary>
    /// Maps a point into the local space of the bounds and rotation, and replaces any component
    /// that fails IsReal with 0, so callers get no such values.
    /// </summary>
    public static Vector2<double> ProjectIntoBoundedLocalSpace(this Vector2<double> point, Rect<double> bounds, Angle<double> rotation)
    {
        var result = point.ProjectIntoLocalSpace(bounds, rotation);

        return new Vector2<double>(
            result.X.IsReal() ? result.X : default,
            result.Y.IsReal() ? result.Y : default
        );
    }

    // Calculations in this class assume a stroke type of Center. So, consumers of this class should
    // take the Stroke.StrokeType into account, as applicable.
    public static Rect<double> CalculateTightBounds(BezierPath path, bool includeFlipAndRotation = true, bool includeStroke = false)
    {
        // Stroke is only counted when it is enabled and its thickness is above 0.
        if (includeStroke)
            if (!path.Stroke.IsEnabled || path.Stroke.StrokeThickness <= 0)
                includeStroke = false;

        var points = path.Points;
        var bounds = new List<Vector2<double>>();
        var boundsLimitDistance = (path.Stroke.StrokeThickness / 2) * MiterRatioLimit;
        var transform = PathToCanvasTransform(path, includeFlipAndRotation);

        // Pre-sizes the list at three entries per point; this is only a hint, and the list grows
        // if corners add more.
        bounds.Capacity = points != null
            ? points.Length * 3
            : bounds.Capacity;

        // A null point array fails the comparison, so no points are gathered.
        for (var i = 0; i < points?.Length; i++)
        {
            // On an open path the first point has no incoming segment and the last point has no
            // outgoing segment; both are treated as caps below.
            var isOpenPathStart = path.PathType == BezierPathType.Open && i == 0;
            var isOpenPathEnd = path.PathType == BezierPathType.Open && i + 1 == points!.Length;
            var point = points![i];
            // The modulo wraps the last point to index 0, which forms a closed path's closing
            // segment.
            var nextPoint = points[(i + 1) % points.Length];
            var position = transform(point.Position);
            var q1 = transform(point.ActiveQ1);
            var nextQ0 = transform(nextPoint.ActiveQ0);
            var nextPosition = transform(nextPoint.Position);
            IEnumerable<double> roots;

            // The open end has no segment of its own. When neither endpoint is curved the segment
            // is treated as straight, so its extremes are its endpoints, which are added later.
            if (isOpenPathEnd || !point.IsCurved && !nextPoint.IsCurved)
                roots = Array.Empty<double>();
            else
                roots = GetDerivativeRoots(position, q1, nextQ0, nextPosition);

            // Each root is a t in (0, 1) where x or y reaches an interior extreme. With stroke,
            // points half the thickness away on both sides of the tangent are added instead of the
            // centerline point.
            foreach (var root in roots)
            {
                var edgePoint = EvaluateCubicCurve(root, position, q1, nextQ0, nextPosition);

                if (includeStroke)
                {
                    var strokeOffset = CalculateStrokeOffset(edgePoint, root + RootLimit, path.Stroke.StrokeThickness, position, q1, nextQ0, nextPosition, out _);

                    bounds.Add(edgePoint + strokeOffset);
                    bounds.Add(edgePoint - strokeOffset);
                }
                else
                    bounds.Add(edgePoint);
            }

            // Interior joints, which include every point of a closed path, are corners between the
            // incoming and outgoing segments. The joint sits at t = 0 of the outgoing segment, so
            // edgePoint is the point's own position.
            if (!isOpenPathStart && !isOpenPathEnd)
            {
                var edgePoint = EvaluateCubicCurve(0, position, q1, nextQ0, nextPosition);

                if (includeStroke)
                {
                    // Tangents are sampled just after the corner on the outgoing segment and just
                    // before it on the incoming one. Lines through the stroke edges, drawn along
                    // each tangent, meet at the outer and inner miter tips.
                    var prevPoint = points[MathHelper.Mod(i - 1, points.Length)];
                    var prevPosition = transform(prevPoint.Position);
                    var prevQ1 = transform(prevPoint.ActiveQ1);
                    var q0 = transform(point.ActiveQ0);
                    var endPosition = transform(point.Position);
                    var strokeOffset = CalculateStrokeOffset(edgePoint, RootLimit, path.Stroke.StrokeThickness, position, q1, nextQ0, nextPosition, out var strokeOffsetAngle);
                    var prevStrokeOffset = CalculateStrokeOffset(edgePoint, 1 - RootLimit, path.Stroke.StrokeThickness, prevPosition, prevQ1, q0, endPosition, out var prevStrokeOffsetAngle);
                    var p1 = edgePoint + strokeOffset;
                    var p2 = edgePoint - strokeOffset;
                    var pm1 = edgePoint - prevStrokeOffset;
                    var pm2 = edgePoint + prevStrokeOffset;
                    var cornerLine1 = new Line<double>(p1, new Angle<double>(strokeOffsetAngle, false));
                    var cornerLine2 = new Line<double>(p2, new Angle<double>(strokeOffsetAngle, false));
                    var prevCornerLine1 = new Line<double>(pm1, new Angle<double>(prevStrokeOffsetAngle, false));
                    var prevCornerLine2 = new Line<double>(pm2, new Angle<double>(prevStrokeOffsetAngle, false));
                    var intersects = cornerLine1.Intersects(prevCornerLine1, out var miter1);
                    var intersects2 = cornerLine2.Intersects(prevCornerLine2, out var miter2);

                    // The miter tips are kept only when both line pairs meet and the first tip
                    // lies within boundsLimitDistance of the corner.
                    if (intersects && intersects2 && edgePoint.Distance(miter1) <= boundsLimitDistance)
                    {
                        bounds.Add(miter1);
                        bounds.Add(miter2);
                    }
                    else
                    {
                        // Otherwise the miter is clipped. Each limit line lies perpendicular to
                        // the miter direction at boundsLimitDistance from the corner. When the
                        // tangent lines are parallel, the direction falls back to the tangent
                        // angle and its opposite.
                        var angle1 = intersects && intersects2 ? miter1.Angle(edgePoint) : strokeOffsetAngle;
                        var angle2 = intersects && intersects2 ? miter2.Angle(edgePoint) : strokeOffsetAngle + 180;
                        var limitLine1 = new Line<double>(edgePoint.Project(boundsLimitDistance, angle1), new Angle<double>(angle1 + 90, false));
                        var limitLine2 = new Line<double>(edgePoint.Project(boundsLimitDistance, angle2), new Angle<double>(angle2 + 90, false));

                        if (limitLine1.Intersects(cornerLine1, out var miterLimit1) && limitLine1.Intersects(prevCornerLine1, out var miterLimit2))
                        {
                            bounds.Add(miterLimit1);
                            bounds.Add(miterLimit2);
                        }

                        if (limitLine2.Intersects(cornerLine2, out var miterLimit3) && limitLine2.Intersects(prevCornerLine2, out var miterLimit4))
                        {
                            bounds.Add(miterLimit3);
                            bounds.Add(miterLimit4);
                        }
                    }
                }

                // The centerline corner is added whether or not stroke is included.
                bounds.Add(edgePoint);
            }
            else
            {
                var edgePoint = EvaluateCubicCurve(0, position, q1, nextQ0, nextPosition);

                if (includeStroke)
                {
                    // A cap uses the outgoing segment just after t = 0 at the start. At the open
                    // end it uses the incoming segment from the previous point just before t = 1.
                    // In both cases edgePoint is this point's own position.
                    var t = RootLimit;
                    var p1 = position;
                    var q1Main = q1;
                    var q0 = nextQ0;
                    var p2 = nextPosition;

                    if (isOpenPathEnd)
                    {
                        var prevPoint = points[MathHelper.Mod(i - 1, points.Length)];

                        t = 1 - RootLimit;
                        p1 = transform(prevPoint.Position);
                        q1Main = transform(prevPoint.ActiveQ1);
                        q0 = transform(point.ActiveQ0);
                        p2 = transform(point.Position);
                    }

                    var strokeOffset = CalculateStrokeOffset(edgePoint, t, path.Stroke.StrokeThickness, p1, q1Main, q0, p2, out var strokeOffsetAngle);

                    bounds.Add(edgePoint + strokeOffset);
                    bounds.Add(edgePoint - strokeOffset);
                }
                else
                    bounds.Add(edgePoint);
            }
        }

        return bounds.GetBoundingBox();
    }

    /// <summary>
    /// Samples the curve at limitRoot, takes the angle from that sample to edgePoint as the
    /// tangent, and returns a vector of half the thickness at 90 degrees to it. A thickness of 6
    /// gives a length of 3.
    /// </summary>
    private static Vector2<double> CalculateStrokeOffset(Vector2<double> edgePoint, double limitRoot, double strokeThickness, Vector2<double> a, Vector2<double> b, Vector2<double> c, Vector2<double> d, out double tangentAngle)
    {
        var rootEdgePoint = EvaluateCubicCurve(limitRoot, a, b, c, d);

        tangentAngle = rootEdgePoint.Angle(edgePoint);

        return Vector2<double>.Zero.Project(strokeThickness / 2, tangentAngle + 90);
    }

    /// <summary>
    /// Accepts straight away when the snap bounds lie inside the rectangle and rejects when they
    /// are disjoint. Otherwise it tests each rectangle edge against the path's segments.
    /// </summary>
    public static bool Intersects(BezierPath path, Rect<double> rect)
    {
        if (rect.Contains(path.SnapBounds))
            return true;

        if (!rect.Intersects(path.SnapBounds))
            return false;

        return Intersects(path, rect.TopEdge)
            || Intersects(path, rect.LeftEdge)
            || Intersects(path, rect.RightEdge)
            || Intersects(path, rect.BottomEdge);
    }

    private static bool Intersects(BezierPath path, LineSegment<double> line)
    {
        var points = path.Points;
        var transform = PathToCanvasTransform(path, true);
        // Open paths skip the closing segment from the last point back to the first; a null point
        // array gives 0 segments.
        var count = GetPointIterationCount(path);

        for (var i = 0; i < count; i++)
        {
            var point = points![i];
            var nextPoint = points[(i + 1) % points.Length];
            var position = transform(point.Position);
            var q1 = transform(point.ActiveQ1);
            var nextQ0 = transform(nextPoint.ActiveQ0);
            var nextPosition = transform(nextPoint.Position);

            if (Intersects(position, q1, nextQ0, nextPosition, line))
                return true;
        }

        return false;
    }

    /// <summary>
    /// Without flip and rotation, a point is scaled by the size and offset by the position. With
    /// them, the scale takes the sign of the flip, and translate puts the scaled center on the
    /// bounds center. For position (10,20), size (100,50) and a horizontal flip: scale is (-100,50)
    /// and translate is (110,20), so (0,0) maps to (110,20) and (1,0) maps to (10,20). The result
    /// is then rotated about the center.
    /// </summary>
    private static Func<Vector2<double>, Vector2<double>> PathToCanvasTransform(BezierPath path, bool includeFlipAndRotation)
    {
        var bounds = new Rect<double>(path.Position, path.Size);

        if (!includeFlipAndRotation)
            return point => point.ComponentwiseProduct(bounds.Size) + bounds.Position;

        var flip = new Vector2<double>(path.FlipMode.HasFlag(ElementFlipMode.Horizontal) ? -1 : 1, path.FlipMode.HasFlag(ElementFlipMode.Vertical) ? -1 : 1);
        var scale = bounds.Size.ComponentwiseProduct(flip);
        var translate = bounds.Center - scale / 2;
        var rotation = path.Rotation.InvertedCartesianValue;

        return point => (point.ComponentwiseProduct(scale) + translate)
            .Rotate(bounds.Center, rotation);
    }

    /// <summary>
    /// Refits the element's position and size to the tight unflipped, unrotated bounds of its
    /// points. Each point is re-expressed relative to the new bounds, and the position is corrected
    /// for rotation and flip so the shape keeps its place. Paths with zero or one point are left
    /// unchanged.
    /// </summary>
    public static void NormalizeBounds(BezierPath path)
    {
        if (path.Points?.Length <= 1)
            return;

        var oldBounds = new Rect<double>(path.Position, path.Size);
        var newBounds = CalculateTightBounds(path, false);
        var oldRotation = path.Rotation;
        Func<Vector2<double>, Rect<double>, Vector2<double>> toWorldSpace = (point, bounds) => point.ProjectIntoWorldSpace(bounds, Angle<double>.Zero);
        Func<Vector2<double>, Rect<double>, Vector2<double>> toLocalSpace = (point, bounds) => point.ProjectIntoBoundedLocalSpace(bounds, Angle<double>.Zero);

        // Goes to world space through the old bounds and back through the new ones, with zero
        // rotation to match the unrotated bounds from CalculateTightBounds.
        Vector2<double> Convert(Vector2<double> point)
        {
            var worldPoint = toWorldSpace(point, oldBounds);

            return toLocalSpace(worldPoint, newBounds);
        }

        if (path.Points != null)
        {
            foreach (var point in path.Points)
            {
                point.Position = Convert(point.Position);
                point.Q0 = Convert(point.Q0);
                point.Q1 = Convert(point.Q1);
            }
        }

        // Rotation pivots on the element center, so moving the center shifts where the rotated
        // shape lands. These lines measure that shift by rotating the origin about the old and new
        // centers, and it is subtracted from the position below.
        var oldCenterUnrotated = Vector2<double>.Zero.Rotate(oldBounds.Center, oldRotation.InvertedCartesianValue);
        var newCenterDelta = Vector2<double>.Zero.Rotate(newBounds.Center, oldRotation.InvertedCartesianValue) - oldCenterUnrotated;
        var newPositionDelta = newBounds.Position - oldBounds.Position;
        var sizeDelta = oldBounds.Size - newBounds.Size;

        // The new bounds were measured unflipped, so on a flipped axis trimming appears on the
        // opposite side. For an old height of 100, a new height of 80 and a Y shift of 5, the
        // shift becomes 20 − 5 = 15. The center shift is rotated back and its other component
        // negated.
        if (path.FlipMode.HasFlag(ElementFlipMode.Vertical))
        {
            if (newPositionDelta.Y == sizeDelta.Y)
                newPositionDelta.Y = 0;
            else
                newPositionDelta.Y = sizeDelta.Y - newPositionDelta.Y;

            newCenterDelta = newCenterDelta.Rotate(Vector2<double>.Zero, -oldRotation.InvertedCartesianValue);
            newCenterDelta.X = -newCenterDelta.X;
        }

        if (path.FlipMode.HasFlag(ElementFlipMode.Horizontal))
        {
            if (newPositionDelta.X == sizeDelta.X)
                newPositionDelta.X = 0;
            else
                newPositionDelta.X = sizeDelta.X - newPositionDelta.X;

            newCenterDelta = newCenterDelta.Rotate(Vector2<double>.Zero, -oldRotation.InvertedCartesianValue);
            newCenterDelta.Y = -newCenterDelta.Y;
        }

        path.Position = path.Position + newPositionDelta - newCenterDelta;
        path.Size = newBounds.Size;
    }

    /// <summary>
    /// Turning curvature off only clears the flag. Turning it on places both handles in world space
    /// on a line perpendicular to the direction from the point to the midpoint of its neighbours.
    /// Each handle's length is the distance to that neighbour times CurvatureToggleScale, and the
    /// sign depends on which side the next neighbour lies.
    /// </summary>
    public static void ToggleBezierPoint(BezierPoint point, BezierPath path)
    {
        point.IsCurved = !point.IsCurved;

        if (!point.IsCurved)
            return;

        var index = path.Points!.IndexOf(point);
        var elementBounds = new Rect<double>(path.Position, path.Size);
        Func<Vector2<double>, Vector2<double>> toBounded = p => p.ProjectIntoBoundedLocalSpace(elementBounds, path.Rotation);
        Func<Vector2<double>, Vector2<double>> toWorld = p => p.ProjectIntoWorldSpace(elementBounds, path.Rotation);
        var prevPoint = path.Points[MathHelper.Mod(index - 1, path.Points.Length)];
        var nextPoint = path.Points[MathHelper.Mod(index + 1, path.Points.Length)];

        // An open path's end points have one neighbour, which stands in for the missing one.
        if (path.PathType == BezierPathType.Open)
        {
            if (index + 1 >= path.Points.Length)
                nextPoint = prevPoint;
            else if (index - 1 < 0)
                prevPoint = nextPoint;
        }

        var p1 = toWorld(point.Position);
        var p0 = toWorld(prevPoint.Position);
        var p2 = toWorld(nextPoint.Position);
        var prevDistance = p0.Distance(p1);
        var nextDistance = p2.Distance(p1);
        var lateralPoint = p0.Midpoint(p2);
        var lateralVector = new LineSegment<double>(p1, lateralPoint);
        var lineLengthAngle = p1.Angle(lateralPoint) + 90;
        var curveType = p2.RightSide(lateralVector) ? -1 : 1;

        point.Q0 = toBounded(p1 + (curveType * new Vector2<double>(prevDistance * CurvatureToggleScale, default).Rotate(Vector2<double>.Zero, lineLengthAngle)));
        point.Q1 = toBounded(p1 - (curveType * new Vector2<double>(nextDistance * CurvatureToggleScale, default).Rotate(Vector2<double>.Zero, lineLengthAngle)));
    }

    /// <summary>
    /// Splits the segment at t by repeated linear interpolation. It shortens the start point's Q1
    /// and the end point's Q0 in place and returns the new middle point with its two handles. At t
    /// = 0.5 each handle is a midpoint.
    /// </summary>
    public static BezierPoint SplitCurve(BezierPoint startPoint, BezierPoint endPoint, double t)
    {
        var newPosition = EvaluateCubicCurve(t, startPoint.Position, startPoint.ActiveQ1, endPoint.ActiveQ0, endPoint.Position);

        Func<Vector2<double>, Vector2<double>, Vector2<double>> tweenPosition = (i, j) => i + ((j - i) * t);
        var q1 = tweenPosition(startPoint.Position, startPoint.ActiveQ1);
        var q2 = tweenPosition(startPoint.ActiveQ1, endPoint.ActiveQ0);
        var q3 = tweenPosition(endPoint.ActiveQ0, endPoint.Position);

        startPoint.Q1 = q1;
        endPoint.Q0 = q3;

        return new BezierPoint
        {
            Position = newPosition,
            IsCurved = startPoint.IsCurved || endPoint.IsCurved,
            Q0 = tweenPosition(q1, q2),
            Q1 = tweenPosition(q2, q3),
        };
    }

    /// <summary>
    /// Converts the four control values into power-basis coefficients, so the curve is c0·t³ +
    /// c1·t² + c2·t + c3 per axis.
    /// </summary>
    private static Vector2<double>[] GetBezierComponents(Vector2<double> a, Vector2<double> b, Vector2<double> c, Vector2<double> d)
    {
        var x = GetBezierComponents(a.X, b.X, c.X, d.X);
        var y = GetBezierComponents(a.Y, b.Y, c.Y, d.Y);

        return new[]
        {
            new Vector2<double>(x[0], y[0]),
            new Vector2<double>(x[1], y[1]),
            new Vector2<double>(x[2], y[2]),
            new Vector2<double>(x[3], y[3]),
        };
    }

    private static double[] GetBezierComponents(double a, double b, double c, double d)
    {
        return new[]
        {
            (-a) + (3 * b) - (3 * c) + d,
            (3 * a) - (6 * b) + (3 * c),
            (-3 * a) + (3 * b),
            a,
        };
    }

    /// <summary>
    /// Writes the segment's line as normal·p + cc = 0. Substituting the curve gives a cubic in t,
    /// and its roots in [0, 1] are where the curve meets the infinite line. fP then gives each
    /// hit's position along the segment, measured on X unless the segment is vertical, and accepts
    /// hits with a value from 0 to 1.
    /// </summary>
    private static bool Intersects(Vector2<double> position1, Vector2<double> controlpoint1, Vector2<double> controlpoint2, Vector2<double> position2, LineSegment<double> line)
    {
        var normal = new Vector2<double>(line.B.Y - line.A.Y, line.A.X - line.B.X);
        var cc = (line.A.X * (line.A.Y - line.B.Y)) + (line.A.Y * (line.B.X - line.A.X));
        var components = GetBezierComponents(position1, controlpoint1, controlpoint2, position2);
        var pa = normal.DotProduct(components[0]);
        var pb = normal.DotProduct(components[1]);
        var pc = normal.DotProduct(components[2]);
        var pd = normal.DotProduct(components[3]) + cc;
        var roots = GetCubicRoots(pa, pb, pc, pd).Where(t => t.IsInRangeInclusive(0, 1));

        foreach (var root in roots)
        {
            var p = (components[0] * root.Cubed()) + (components[1] * root.Squared()) + (components[2] * root) + components[3];
            var fP =
                line.B.X - line.A.X != 0
                    ? (p.X - line.A.X) / (line.B.X - line.A.X)
                    : (p.Y - line.A.Y) / (line.B.Y - line.A.Y);

            if (fP.IsInRangeInclusive(0, 1))
                return true;
        }

        return false;
    }

    /// <summary>
    /// Lazily samples every point's outgoing segment, wrapping the last point to the first whatever
    /// the path type. The points stay in relative coordinates, without the element transform.
    /// </summary>
    public static IEnumerable<Vector2<double>> Walk(BezierPath path, double stepIncrement = DefaultStepIncrement)
    {
        for (var i = default(int); i < path.Points?.Length; i++)
        {
            var p = path.Points[i];
            var np = path.Points[(i + 1) % path.Points.Length];

            for (var t = 0.0; t < 1; t += stepIncrement)
                yield return EvaluateCubicCurve(t, p.Position, p.ActiveQ1, np.ActiveQ0, np.Position);
        }
    }

    /// <summary>
    /// Uses an even-odd ray cast over the sampled polygon: each edge that straddles l.Y, with its
    /// crossing to the right of l, flips the result. The division only runs for straddling edges,
    /// so the two Y values differ. l must be in the same relative coordinates as Walk, and an empty
    /// path gives false.
    /// </summary>
    public static bool IsPointInShape(Vector2<double> l, BezierPath path, double stepIncrement = DefaultStepIncrement)
    {
        var result = false;
        var points = Walk(path, stepIncrement).ToArray();

        for (var i = 0; i < points.Length; i++)
        {
            var point1 = points[i];
            var point2 = points[(i + 1) % points.Length];

            if (point1.Y > l.Y != point2.Y > l.Y && l.X < point1.X + ((point2.X - point1.X) * (l.Y - point1.Y) / (point2.Y - point1.Y)))
                result = !result;
        }

        return result;
    }

    /// <summary>
    /// Returns the endpoints exactly at t = 0 and t = 1. Elsewhere it uses the Bernstein form; t =
    /// 0.5 gives (pa + 3pb + 3pc + pd) / 8.
    /// </summary>
    public static double EvaluateCubicCurve(double t, double pa, double pb, double pc, double pd)
    {
        if (t == 0)
            return pa;
        if (t == 1)
            return pd;

        return (pa * (1 - t).Cubed())
            + (pb * 3 * t * (1 - t).Squared())
            + (pc * 3 * t.Squared() * (1 - t))
            + (pd * t.Cubed());
    }

    public static Vector2<double> EvaluateCubicCurve(double t, Vector2<double> pa, Vector2<double> pb, Vector2<double> pc, Vector2<double> pd)
    {
        var x = EvaluateCubicCurve(t, pa.X, pb.X, pc.X, pd.X);
        var y = EvaluateCubicCurve(t, pa.Y, pb.Y, pc.Y, pd.Y);

        return new Vector2<double>(x, y);
    }

    /// <summary>
    /// Joins the x and y extremes; the same t can appear twice, which only adds a duplicate bounds
    /// point.
    /// </summary>
    private static IEnumerable<double> GetDerivativeRoots(Vector2<double> pa, Vector2<double> pb, Vector2<double> pc, Vector2<double> pd)
    {
        return GetDerivativeRoots(pa.X, pb.X, pc.X, pd.X)
            .Concat(GetDerivativeRoots(pa.Y, pb.Y, pc.Y, pd.Y));
    }

    /// <summary>
    /// Uses the derivative k·t² + l·t + m of the cubic. A near-zero k leaves a linear equation. A
    /// zero discriminant, a touching root that is not an extreme, adds nothing. Roots near 0 or 1
    /// are dropped because the endpoints are added separately.
    /// </summary>
    private static IEnumerable<double> GetDerivativeRoots(double pa, double pb, double pc, double pd)
    {
        double[]? roots = null;
        var k = (-3 * pa) + (9 * pb) - (9 * pc) + (3 * pd);
        var l = (6 * pa) - (12 * pb) + (6 * pc);
        var m = (3 * pb) - (3 * pa);

        if (Math.Abs(k) < Epsilon)
        {
            if (Math.Abs(l) > Epsilon)
                roots = new[] { -m / l };
        }
        else
        {
            var disc = (l * l) - (4 * m * k);

            if (disc > 0)
            {
                var discSqr = Math.Sqrt(disc);

                roots = new[] { (-l + discSqr) / (2 * k), (-l - discSqr) / (2 * k) };
            }
        }

        return roots?.Where(t => t > Epsilon && t < 0.999999999999) ?? Array.Empty<double>();
    }

    /// <summary>
    /// Falls back to a linear or quadratic equation when leading coefficients are near zero.
    /// Otherwise it normalises by a and solves the shifted cubic, with x = y − f. When h2 ≥ 0 there
    /// is one real root, plus the repeated root x2 when the roots coincide. Otherwise three real
    /// roots come from the trigonometric form. Callers filter the roots to their range.
    /// </summary>
    private static double[] GetCubicRoots(double a, double b, double c, double d)
    {
        if (Math.Abs(a) < Epsilon)
        {
            if (Math.Abs(b) < Epsilon)
                return Math.Abs(c) < Epsilon ? Array.Empty<double>() : new[] { -d / c };

            var qd = (c * c) - (4 * b * d);

            if (qd < 0)
                return Array.Empty<double>();

            var qs = Math.Sqrt(qd);

            return new[] { (-c + qs) / (2 * b), (-c - qs) / (2 * b) };
        }

        var p = b / a;
        var q = c / a;
        var v = d / a;
        var f = p / 3;
        var g = ((3 * q) - p.Squared()) / 9;
        var h = ((9 * p * q) - (27 * v) - (2 * p.Cubed())) / 54;
        var h2 = g.Cubed() + h.Squared();

        if (h2 >= 0)
        {
            var r = h2.Sqrt();
            var s = (h + r).Cbrt();
            var t = (h - r).Cbrt();
            var disc = (MathHelper.Sqrt(3d) * (s - t)) / 2;
            var x1 = -f + (s + t);
            var x2 = -f - ((s + t) / 2);

            return disc.Abs() == 0
                ? new[] { x1, x2 }
                : new[] { x1 };
        }

        var u = Math.Acos(h / Math.Sqrt(-(g.Cubed())));
        var w = 2 * Math.Sqrt(-g);

        return new[]
        {
            (w * Math.Cos(u / 3)) - f,
            (w * Math.Cos((u + (2 * Math.PI)) / 3)) - f,
            (w * Math.Cos((u + (4 * Math.PI)) / 3)) - f,
        };
    }

    /// <summary>
    /// Gives the segment count: the point count for closed paths, one less for open paths, and 0
    /// when the points are null.
    /// </summary>
    private static int GetPointIterationCount(BezierPath path)
    {
        return (path.Points?.Length - (path.PathType == BezierPathType.Open ? 1 : default)) ?? default;
    }
}
