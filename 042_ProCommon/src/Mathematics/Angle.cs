using System;

namespace Pro.Common.Mathematics {
    // An angle in degrees. A Cartesian angle turns counter-clockwise with y up; its inverse is the
    // clockwise, y-down angle that screen transforms take.
    public readonly struct Angle<T> : IEquatable<Angle<T>> {
        public static readonly Angle<T> Zero = new(Arithmetic<T>.Zero, true);

        public Angle(T value, bool isCartesian) {
            Value = value;
            IsCartesian = isCartesian;
        }

        // The same angle, held in the given convention.
        public Angle(Angle<T> angle, bool isCartesian) : this(isCartesian ? angle.CartesianValue : angle.InvertedCartesianValue, isCartesian) { }

        public T Value { get; }
        public bool IsCartesian { get; }

        public T CartesianValue => IsCartesian ? Value : Arithmetic<T>.Negate(Value);
        public T InvertedCartesianValue => IsCartesian ? Arithmetic<T>.Negate(Value) : Value;

        // The Cartesian value wrapped into [0, 360).
        public T ToCartesianDegrees() => MathHelper.Mod(CartesianValue, Arithmetic<T>.FromDouble(360));

        public Angle<TOther> Cast<TOther>() => new(Converter<T, TOther>.Convert(Value), IsCartesian);

        public static Angle<T> operator -(Angle<T> a) => new(Arithmetic<T>.Negate(a.Value), a.IsCartesian);
        // The difference of two angles, held as a Cartesian angle.
        public static Angle<T> operator -(Angle<T> a, Angle<T> b) => new(Arithmetic<T>.Subtract(a.CartesianValue, b.CartesianValue), true);
        public static bool operator ==(Angle<T> a, Angle<T> b) => a.Equals(b);
        public static bool operator !=(Angle<T> a, Angle<T> b) => !a.Equals(b);

        public bool Equals(Angle<T> other) => System.Collections.Generic.EqualityComparer<T>.Default.Equals(CartesianValue, other.CartesianValue);
        public override bool Equals(object? obj) => obj is Angle<T> other && Equals(other);
        public override int GetHashCode() => CartesianValue?.GetHashCode() ?? 0;
        public override string ToString() => $"{CartesianValue}°";
    }
}
