/*
 * Generic numeric helpers over INumber and IComparable, double conveniences, and range mapping.
 * ToFeatureRange and ToTargetRange are inverses: mapping a value into [0, 1] and back returns it.
 * The generic forms go through Arithmetic<T> where the type has no built-in operators.
 */
using System;
using System.Numerics;

namespace Pro.Common.Mathematics {
    public static class MathHelper {
        /// <summary>
        /// The min check runs first, so when min &gt; max a value below min returns min.
        /// </summary>
        public static T Clamp<T>(T value, T min, T max) where T : IComparable<T> =>
            value.CompareTo(min) < 0 ? min : value.CompareTo(max) > 0 ? max : value;

        public static T Abs<T>(T value) where T : INumber<T> => T.Abs(value);

        /// <summary>
        /// On a tie it returns a.
        /// </summary>
        public static T Min<T>(T a, T b) where T : IComparable<T> => b.CompareTo(a) < 0 ? b : a;

        public static int Sign<T>(T value) where T : INumber<T> => T.Sign(value);

        public static T Sqrt<T>(T value) where T : IRootFunctions<T> => T.Sqrt(value);

        public static double Squared(this double value) => value * value;

        public static double Cubed(this double value) => value * value * value;

        public static double Sqrt(this double value) => Math.Sqrt(value);

        public static double Cbrt(this double value) => Math.Cbrt(value);

        // The remainder with the sign of the divisor, so negative values wrap into [0, m).
        public static T Mod<T>(this T value, T m) {
            var r = Arithmetic<T>.Modulo(value, m);
            // A non-zero remainder whose sign differs from m's gets m added. If Modulo yields -1
            // for (-1, 3), the signs differ, so the result is 2.
            return Arithmetic<T>.LessThan(r, Arithmetic<T>.Zero) != Arithmetic<T>.LessThan(m, Arithmetic<T>.Zero) && !r!.Equals(Arithmetic<T>.Zero)
                ? Arithmetic<T>.Add(r, m)
                : r;
        }

        public static bool IsOdd<T>(T value) where T : INumber<T> => T.IsOddInteger(value);

        /// <summary>
        /// The range is half-open: min is included and max is excluded. IsInRangeInclusive below
        /// includes max as well.
        /// </summary>
        public static bool IsInRange<T>(T value, T min, T max) where T : INumber<T> => value >= min && value < max;

        public static bool IsInRangeInclusive<T>(T value, T min, T max) where T : INumber<T> => value >= min && value <= max;

        // True when the two values are at most `units` representable doubles apart.
        public static bool HasMinimalDifference(double a, double b, int units) {
            // Doubles of the same sign order the same way as their bit patterns read as longs, so
            // the long difference counts the representable steps between them. With units 0 only
            // identical bits pass.
            long x = BitConverter.DoubleToInt64Bits(a), y = BitConverter.DoubleToInt64Bits(b);
            if ((x < 0) != (y < 0))
                return a == b;
            return Math.Abs(x - y) <= units;
        }

        // Maps `value` from [min, max] into [0, 1].
        public static T ToFeatureRange<T>(T value, T min, T max) =>
            Arithmetic<T>.Divide(Arithmetic<T>.Subtract(value, min), Arithmetic<T>.Subtract(max, min));

        /// <summary>
        /// Example: 15 in [10, 20] maps to 0.5. When min equals max the division by zero gives NaN
        /// or infinity.
        /// </summary>
        public static double ToFeatureRange(double value, double min, double max) => (value - min) / (max - min);

        // Maps a [0, 1] value into [min, max].
        public static double ToTargetRange(this double value, double min, double max) => min + value * (max - min);

        // The point with `primary` along the orientation's axis and `secondary` across it.
        public static Vector2<double> Orient(bool isHorizontal, double primary, double secondary) =>
            isHorizontal ? new Vector2<double>(primary, secondary) : new Vector2<double>(secondary, primary);
    }
}
