/*
 * An infinite line given by a point and an Angle. Intersects does the work in double precision and
 * converts the crossing point back to T.
 */
using System;

namespace Pro.Common.Mathematics {
    // An infinite line through a point in a direction.
    public readonly struct Line<T> {
        public Line(Vector2<T> point, Angle<T> angle) {
            Point = point;
            Angle = angle;
        }

        public Vector2<T> Point { get; }
        public Angle<T> Angle { get; }

        // False for parallel lines.
        public bool Intersects(Line<T> other, out Vector2<T> intersection) {
            double a1 = Rad(this), a2 = Rad(other);
            double dx1 = Math.Cos(a1), dy1 = Math.Sin(a1), dx2 = Math.Cos(a2), dy2 = Math.Sin(a2);
            // This is the cross product of the two unit directions, the sine of the angle between
            // them. Near zero means the lines are parallel or the same line, and both cases return
            // false.
            double denominator = dx1 * dy2 - dy1 * dx2;
            if (Math.Abs(denominator) < 1e-12) {
                intersection = default;
                return false;
            }

            var p = Point.Cast<double>();
            var q = other.Point.Cast<double>();
            // t is how far along this line's direction the crossing lies. It solves p + t·d1 = q +
            // s·d2 by Cramer's rule.
            double t = ((q.X - p.X) * dy2 - (q.Y - p.Y) * dx2) / denominator;
            intersection = new Vector2<double>(p.X + t * dx1, p.Y + t * dy1).Cast<T>();
            return true;
        }

        /// <summary>
        /// Turns the angle's InvertedCartesianValue from degrees into radians.
        /// </summary>
        private static double Rad(Line<T> line) => Arithmetic<T>.ToDouble(line.Angle.InvertedCartesianValue) * Math.PI / 180;
    }
}
