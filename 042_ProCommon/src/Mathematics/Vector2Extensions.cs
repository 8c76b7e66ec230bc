/*
 * Component-wise products and maxima, an ellipse test, and mapping points between a rectangle's
 * unit space and world space. The mapping functions are paired inverses. GetBoundingBox folds
 * points into their extremes, and the rectangle overload feeds its corners into the point
 * overload.
 */
using System.Collections.Generic;

namespace Pro.Common.Mathematics {
    public static class Vector2Extensions {
        public static Vector2<T> ComponentwiseProduct<T>(this Vector2<T> a, Vector2<T> b) =>
            new(Arithmetic<T>.Multiply(a.X, b.X), Arithmetic<T>.Multiply(a.Y, b.Y));

        public static Vector2<T> Max<T>(this Vector2<T> a, Vector2<T> b) =>
            new(Arithmetic<T>.Max(a.X, b.X), Arithmetic<T>.Max(a.Y, b.Y));

        public static Vector2<T> Max<T>(this Vector2<T> a, T b) => a.Max(new Vector2<T>(b, b));

        // Inside or on the ellipse around `center` with the given radii.
        public static bool IsWithin(this Vector2<double> point, Vector2<double> center, double radiusX, double radiusY) =>
            ((point.X - center.X) / radiusX).Squared() + ((point.Y - center.Y) / radiusY).Squared() <= 1;

        // From the unit space of `bounds` (0..1 per axis, rotated with the box) into world space.
        public static Vector2<T> ProjectIntoWorldSpace<T>(this Vector2<T> point, Rect<T> bounds, Angle<T> rotation) =>
            point.ProjectIntoWorldSpace(bounds).Rotate(bounds.Center, Arithmetic<T>.ToDouble(rotation.InvertedCartesianValue));

        public static Vector2<T> ProjectIntoWorldSpace<T>(this Vector2<T> point, Rect<T> bounds) =>
            point.ComponentwiseProduct(bounds.Size) + bounds.Position;

        // The inverse of ProjectIntoWorldSpace.
        public static Vector2<T> ProjectIntoLocalSpace<T>(this Vector2<T> point, Rect<T> bounds, Angle<T> rotation) =>
            point.Rotate(bounds.Center, -Arithmetic<T>.ToDouble(rotation.InvertedCartesianValue)).ProjectIntoLocalSpace(bounds);

        public static Vector2<T> ProjectIntoLocalSpace<T>(this Vector2<T> point, Rect<T> bounds) =>
            (point - bounds.Position).ComponentwiseQuotient(bounds.Size);

        // The smallest rectangle holding every point.
        public static Rect<T> GetBoundingBox<T>(this IEnumerable<Vector2<T>> points) {
            bool any = false;
            Vector2<T> min = default, max = default;
            foreach (var p in points) {
                // The first point seeds both min and max. Every later point widens them.
                min = any ? min.Min(p) : p;
                max = any ? max.Max(p) : p;
                any = true;
            }

            // An empty sequence gives Rect.Empty.
            return any ? new Rect<T>(min, max - min) : Rect<T>.Empty;
        }

        // The smallest rectangle holding every rectangle.
        public static Rect<T> GetBoundingBox<T>(this IEnumerable<Rect<T>> rects) {
            var corners = new List<Vector2<T>>();
            foreach (var r in rects) {
                // Only two corners are taken. Even with a negative size they are diagonal corners,
                // so their extremes still bound the rectangle.
                corners.Add(r.TopLeft);
                corners.Add(r.BottomRight);
            }

            return corners.GetBoundingBox();
        }
    }
}
