/*
 * An axis-aligned rectangle over any numeric T, stored as Position and Size. Every edge, corner
 * and centre is derived on demand through Arithmetic<T>. Sizes may be negative: Abs normalises
 * them, and the conversion to WPF's Rect applies Abs first. Rotation and bounding go through
 * Vector2<T> and its extensions. The matrix operator round-trips through WPF's Rect.
 */
using System;

namespace Pro.Common.Mathematics {
    // An axis-aligned rectangle: a top-left position and a size.
    public struct Rect<T> : IEquatable<Rect<T>> {
        /// <summary>
        /// This is the zero-position, zero-size rectangle that Intersects returns on a miss.
        /// </summary>
        public static readonly Rect<T> Empty = new(Vector2<T>.Zero, Vector2<T>.Zero);

        public Rect(Vector2<T> position, Vector2<T> size) {
            Position = position;
            Size = size;
        }

        public Rect(Vector2<T> size) : this(Vector2<T>.Zero, size) { }

        public Rect(T x, T y, T width, T height) : this(new Vector2<T>(x, y), new Vector2<T>(width, height)) { }

        public Vector2<T> Position { get; set; }
        public Vector2<T> Size { get; set; }

        public T Width {
            get => Size.X;
            set => Size = new(value, Size.Y);
        }

        public T Height {
            get => Size.Y;
            set => Size = new(Size.X, value);
        }

        // Setting an edge moves that edge only; the opposite edge stays.
        public T Left {
            get => Position.X;
            // Example: Left 0 and Width 10 give Right 10. Setting Left to 2 moves Position.X to 2,
            // and restoring Right then sets Width to 8.
            set {
                var right = Right;
                Position = new(value, Position.Y);
                Right = right;
            }
        }

        public T Top {
            get => Position.Y;
            set {
                var bottom = Bottom;
                Position = new(Position.X, value);
                Bottom = bottom;
            }
        }

        /// <summary>
        /// Setting Right changes Width only. A value left of Position.X makes the width negative.
        /// </summary>
        public T Right {
            get => Arithmetic<T>.Add(Position.X, Size.X);
            set => Width = Arithmetic<T>.Subtract(value, Position.X);
        }

        public T Bottom {
            get => Arithmetic<T>.Add(Position.Y, Size.Y);
            set => Height = Arithmetic<T>.Subtract(value, Position.Y);
        }
        /// <summary>
        /// Halves are computed through FromDouble(2), so an integer T divides with its own
        /// rounding.
        /// </summary>
        private T HalfX => Arithmetic<T>.Divide(Size.X, Arithmetic<T>.FromDouble(2));
        private T HalfY => Arithmetic<T>.Divide(Size.Y, Arithmetic<T>.FromDouble(2));

        public Vector2<T> TopLeft => Position;
        public Vector2<T> TopRight => new(Right, Top);
        public Vector2<T> BottomLeft => new(Left, Bottom);
        public Vector2<T> BottomRight => new(Right, Bottom);
        public Vector2<T> Center => new(Arithmetic<T>.Add(Left, HalfX), Arithmetic<T>.Add(Top, HalfY));
        public Vector2<T> TopCenter => new(Center.X, Top);
        public Vector2<T> LeftCenter => new(Left, Center.Y);
        public Vector2<T> RightCenter => new(Right, Center.Y);

        public LineSegment<T> TopEdge => new(TopLeft, TopRight);
        public LineSegment<T> RightEdge => new(TopRight, BottomRight);
        public LineSegment<T> BottomEdge => new(BottomLeft, BottomRight);
        public LineSegment<T> LeftEdge => new(TopLeft, BottomLeft);

        /// <summary>
        /// Every edge is inclusive. With a negative size Right lies left of Left, so no point is
        /// contained.
        /// </summary>
        public bool Contains(Vector2<T> point) =>
            !Arithmetic<T>.LessThan(point.X, Left) && !Arithmetic<T>.LessThan(Right, point.X) &&
            !Arithmetic<T>.LessThan(point.Y, Top) && !Arithmetic<T>.LessThan(Bottom, point.Y);

        /// <summary>
        /// Testing the two opposite corners is enough because a rectangle is convex.
        /// </summary>
        public bool Contains(Rect<T> other) => Contains(other.TopLeft) && Contains(other.BottomRight);

        public bool Intersects(Rect<T> other) => Intersects(other, out _);

        // Touching edges count; `intersection` is the shared area.
        public bool Intersects(Rect<T> other, out Rect<T> intersection) {
            // The overlap spans the larger of the top-left corners to the smaller of the
            // bottom-right corners. Example: (0,0,10,10) and (5,5,10,10) give (5,5,5,5).
            // (0,0,10,10) and (10,0,5,5) touch, giving width 0 and true.
            var topLeft = TopLeft.Max(other.TopLeft);
            var bottomRight = BottomRight.Min(other.BottomRight);
            if (Arithmetic<T>.LessThan(bottomRight.X, topLeft.X) || Arithmetic<T>.LessThan(bottomRight.Y, topLeft.Y)) {
                intersection = Empty;
                return false;
            }

            intersection = new Rect<T>(topLeft, bottomRight - topLeft);
            return true;
        }

        // Grown by `amount` on every side (shrunk when negative).
        public Rect<T> Pad(T amount) {
            var pad = new Vector2<T>(amount, amount);
            // Position moves out by amount and size grows by twice amount. A negative amount
            // beyond half the size leaves a negative size.
            return new Rect<T>(Position - pad, Size + pad + pad);
        }

        // The same area with a non-negative size.
        public Rect<T> Abs() => new(Position.Min(Position + Size), Size.Abs());

        public Rect<T> Scale(Vector2<T> scalar) => new(Position.ComponentwiseProduct(scalar), Size.ComponentwiseProduct(scalar));

        // The bounds of this rectangle turned by `angle` degrees about its centre.
        public Rect<T> Rotate(double angle) => Rotate(Center, angle);

        /// <summary>
        /// Each corner is rotated and the four are then bounded. Any angle that is not a multiple
        /// of 90 yields a larger box than the original.
        /// </summary>
        public Rect<T> Rotate(Vector2<T> center, double angle) =>
            new[] { TopLeft, TopRight, BottomLeft, BottomRight }
                .Select(p => p.Rotate(center, angle))
                .GetBoundingBox();

        /// <summary>
        /// WPF's Rect.Transform replaces the rectangle with the axis-aligned bounds of its
        /// transformed corners.
        /// </summary>
        public static Rect<T> operator *(Rect<T> rect, System.Windows.Media.Matrix matrix) {
            var r = (System.Windows.Rect)rect;
            r.Transform(matrix);
            return (Rect<T>)r;
        }

        /// <summary>
        /// Abs comes first because WPF's Size rejects negative dimensions.
        /// </summary>
        public static implicit operator System.Windows.Rect(Rect<T> r) {
            var a = r.Abs();
            return new System.Windows.Rect((System.Windows.Point)a.Position, (System.Windows.Size)a.Size);
        }

        /// <summary>
        /// WPF's empty rectangle has infinite negative size, so it is mapped to Empty instead of
        /// being converted.
        /// </summary>
        public static implicit operator Rect<T>(System.Windows.Rect r) =>
            r.IsEmpty ? Empty : new Rect<T>((Vector2<T>)r.TopLeft, r.Size);

        public static explicit operator Rect<T>(System.Windows.Size size) => new((Vector2<T>)size);

        public static bool operator ==(Rect<T> a, Rect<T> b) => a.Equals(b);
        public static bool operator !=(Rect<T> a, Rect<T> b) => !a.Equals(b);

        /// <summary>
        /// Equality is component-wise through Vector2's Equals, which uses the default equality
        /// comparer rather than ==.
        /// </summary>
        public bool Equals(Rect<T> other) => Position == other.Position && Size == other.Size;
        public override bool Equals(object? obj) => obj is Rect<T> other && Equals(other);
        public override int GetHashCode() => HashCode.Combine(Position, Size);
        public override string ToString() => $"{Position} {Size}";
    }
}
