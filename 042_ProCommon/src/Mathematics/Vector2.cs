/*
 * A two-component value over any numeric T. Arithmetic operators go through cached Arithmetic<T>
 * delegates. Geometry such as length, angles, rotation and rounding converts each component to
 * double and back with D and F. Implicit conversions to and from WPF's Point, Vector and Size let
 * it be passed straight to WPF.
 */
using System;

namespace Pro.Common.Mathematics {
    // A two-component vector (point, offset or size) over a numeric type. Angles are in degrees,
    // measured in the y-down screen space (clockwise), as WPF's RotateTransform takes them.
    public struct Vector2<T> : IEquatable<Vector2<T>> {
        /// <summary>
        /// These delegates are bound once per closed type, and every arithmetic operator below
        /// calls them.
        /// </summary>
        private static readonly Func<T, T, T> Add = Arithmetic<T>.Add, Sub = Arithmetic<T>.Subtract, Mul = Arithmetic<T>.Multiply, Div = Arithmetic<T>.Divide;

        public static readonly Vector2<T> Zero = new Vector2<T>(Arithmetic<T>.Zero, Arithmetic<T>.Zero);
        public static readonly Vector2<T> One = new Vector2<T>(Arithmetic<T>.One, Arithmetic<T>.One);

        public Vector2(T x, T y) {
            X = x;
            Y = y;
        }

        // Both components set to `value`.
        public Vector2(T value) : this(value, value) { }

        public T X { get; set; }
        public T Y { get; set; }

        /// <summary>
        /// The length is computed in double whatever T is.
        /// </summary>
        public double Length => Math.Sqrt(Sq(X) + Sq(Y));

        public T DotProduct(Vector2<T> other) => Add(Mul(X, other.X), Mul(Y, other.Y));

        public Vector2<T> ComponentwiseQuotient(Vector2<T> other) => new(Div(X, other.X), Div(Y, other.Y));

        public Vector2<T> Abs() => new(Arithmetic<T>.Abs(X), Arithmetic<T>.Abs(Y));

        public Vector2<T> Min(Vector2<T> other) => new(Arithmetic<T>.Min(X, other.X), Arithmetic<T>.Min(Y, other.Y));

        /// <summary>
        /// Floor, Ceiling, Round and Pow all go through Map: each component becomes a double, f is
        /// applied, and the result is converted back to T.
        /// </summary>
        public Vector2<T> Floor() => Map(Math.Floor);

        public Vector2<T> Ceiling() => Map(Math.Ceiling);

        public Vector2<T> Round(int digits = 0) => Map(v => Math.Round(v, digits));

        public Vector2<T> Pow(double exponent) => Map(v => Math.Pow(v, exponent));

        // The remainder with the sign of the divisor, per component.
        public Vector2<T> Mod(T m) => new(MathHelper.Mod(X, m), MathHelper.Mod(Y, m));

        /// <summary>
        /// A zero component divides by zero, which gives infinity for double.
        /// </summary>
        public Vector2<T> Invert() => new(Div(Arithmetic<T>.One, X), Div(Arithmetic<T>.One, Y));

        // The components swapped: a size turned by 90 degrees.
        public Vector2<T> Reflect() => new(Y, X);

        public Vector2<T> NegateX() => new(Arithmetic<T>.Negate(X), Y);

        public Vector2<T> NegateY() => new(X, Arithmetic<T>.Negate(Y));

        /// <summary>
        /// Halves the sum by dividing by F(2), so an integer T rounds as its own division does.
        /// </summary>
        public Vector2<T> Midpoint(Vector2<T> other) => (this + other) / F(2);

        public bool IsNaN() => double.IsNaN(D(X)) || double.IsNaN(D(Y));

        public double Distance(Vector2<T> other) => (this - other).Length;

        // The direction from `origin` to this point.
        public double Angle(Vector2<T> origin) => Math.Atan2(D(Y) - D(origin.Y), D(X) - D(origin.X)) * 180 / Math.PI;

        // The point `distance` away from this one in the direction `angle`.
        public Vector2<T> Project(double distance, double angle) {
            var radians = angle * Math.PI / 180;
            // Example: (0,0) with distance 5 and angle 90 gives (0,5).
            return new(F(D(X) + distance * Math.Cos(radians)), F(D(Y) + distance * Math.Sin(radians)));
        }

        // Whether this point lies right of the directed line A to B (clockwise, in y-down space).
        public bool RightSide(LineSegment<T> line) =>
            (D(line.B.X) - D(line.A.X)) * (D(Y) - D(line.A.Y)) - (D(line.B.Y) - D(line.A.Y)) * (D(X) - D(line.A.X)) > 0;

        /// <summary>
        /// A standard rotation about center. Example: (1,0) about the origin by 90 gives (0,1),
        /// which is clockwise on screen.
        /// </summary>
        public Vector2<T> Rotate(Vector2<T> center, double angle) {
            var radians = angle * Math.PI / 180;
            double cos = Math.Cos(radians), sin = Math.Sin(radians);
            double x = D(X) - D(center.X), y = D(Y) - D(center.Y);
            return new(F(x * cos - y * sin + D(center.X)), F(x * sin + y * cos + D(center.Y)));
        }

        public Vector2<TOther> Cast<TOther>() => new(Converter<T, TOther>.Convert(X), Converter<T, TOther>.Convert(Y));

        public static Vector2<T> operator +(Vector2<T> a, Vector2<T> b) => new(Add(a.X, b.X), Add(a.Y, b.Y));
        public static Vector2<T> operator -(Vector2<T> a, Vector2<T> b) => new(Sub(a.X, b.X), Sub(a.Y, b.Y));
        public static Vector2<T> operator -(Vector2<T> a) => new(Arithmetic<T>.Negate(a.X), Arithmetic<T>.Negate(a.Y));
        public static Vector2<T> operator *(Vector2<T> a, T s) => new(Mul(a.X, s), Mul(a.Y, s));
        public static Vector2<T> operator *(T s, Vector2<T> a) => new(Mul(a.X, s), Mul(a.Y, s));
        public static Vector2<T> operator /(Vector2<T> a, T s) => new(Div(a.X, s), Div(a.Y, s));
        public static Vector2<T> operator +(Vector2<T> a, System.Windows.Point b) => a + (Vector2<T>)b;
        public static Vector2<T> operator -(Vector2<T> a, System.Windows.Point b) => a - (Vector2<T>)b;
        public static bool operator ==(Vector2<T> a, Vector2<T> b) => a.Equals(b);
        public static bool operator !=(Vector2<T> a, Vector2<T> b) => !a.Equals(b);

        public static implicit operator System.Windows.Point(Vector2<T> v) => new(D(v.X), D(v.Y));
        public static implicit operator System.Windows.Vector(Vector2<T> v) => new(D(v.X), D(v.Y));
        /// <summary>
        /// Negative components are clamped to 0 because WPF's Size rejects them.
        /// </summary>
        public static implicit operator System.Windows.Size(Vector2<T> v) => new(Math.Max(0, D(v.X)), Math.Max(0, D(v.Y)));
        /// <summary>
        /// The cast to int truncates toward zero, so 2.9 becomes 2 and -2.9 becomes -2.
        /// </summary>
        public static explicit operator System.Drawing.Size(Vector2<T> v) => new((int)D(v.X), (int)D(v.Y));
        public static implicit operator Vector2<T>(System.Windows.Point p) => new(F(p.X), F(p.Y));
        public static implicit operator Vector2<T>(System.Windows.Size s) => new(F(s.Width), F(s.Height));

        /// <summary>
        /// EqualityComparer&lt;T&gt;.Default is used instead of ==, so for double a NaN component
        /// equals itself.
        /// </summary>
        public bool Equals(Vector2<T> other) => Same(X, other.X) && Same(Y, other.Y);
        public override bool Equals(object? obj) => obj is Vector2<T> other && Equals(other);
        public override int GetHashCode() => HashCode.Combine(X, Y);
        public override string ToString() => $"({X}, {Y})";

        private Vector2<T> Map(Func<double, double> f) => new(F(f(D(X))), F(f(D(Y))));
        private static double D(T v) => Arithmetic<T>.ToDouble(v);
        private static T F(double v) => Arithmetic<T>.FromDouble(v);
        private static double Sq(T v) => D(v) * D(v);
        private static bool Same(T a, T b) => System.Collections.Generic.EqualityComparer<T>.Default.Equals(a, b);
    }
}
