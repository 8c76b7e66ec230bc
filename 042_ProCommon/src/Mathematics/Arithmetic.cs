/*
 * Generic arithmetic built from expression trees. For each T, Arithmetic<T> compiles its operator
 * delegates once, when the type is first used. Converter<TFrom, TTo> caches one cast delegate per
 * type pair, and both rely on Arithmetic.Converter to compile. A T lacking an operator or cast
 * fails while these static fields initialize, which shows up as a TypeInitializationException on
 * first use.
 */
using System;
using System.Linq.Expressions;

namespace Pro.Common.Mathematics {
    // Operators of a numeric type argument, compiled once per type, so the geometry types can take
    // any numeric T (they are also named with an unconstrained T by their callers).
    internal static class Arithmetic<T> {
        public static readonly Func<T, T, T> Add = Binary(Expression.Add);
        public static readonly Func<T, T, T> Subtract = Binary(Expression.Subtract);
        public static readonly Func<T, T, T> Multiply = Binary(Expression.Multiply);
        public static readonly Func<T, T, T> Divide = Binary(Expression.Divide);
        public static readonly Func<T, T, T> Modulo = Binary(Expression.Modulo);
        public static readonly Func<T, T, bool> LessThan = Compare(Expression.LessThan);
        public static readonly Func<T, double> ToDouble = Arithmetic.Converter<T, double>();
        public static readonly Func<double, T> FromDouble = Arithmetic.Converter<double, T>();
        /// <summary>
        /// Zero and One need FromDouble. Static initializers run in textual order, so FromDouble is
        /// already set because it is declared above them.
        /// </summary>
        public static readonly T Zero = FromDouble(0);
        public static readonly T One = FromDouble(1);

        public static T Negate(T value) => Subtract(Zero, value);
        public static T Abs(T value) => LessThan(value, Zero) ? Negate(value) : value;
        /// <summary>
        /// Ties, and any comparison involving NaN, return a from both Min and Max, since LessThan
        /// is then false.
        /// </summary>
        public static T Min(T a, T b) => LessThan(b, a) ? b : a;
        public static T Max(T a, T b) => LessThan(a, b) ? b : a;

        private static Func<T, T, T> Binary(Func<Expression, Expression, BinaryExpression> op) {
            var a = Expression.Parameter(typeof(T));
            var b = Expression.Parameter(typeof(T));
            return Expression.Lambda<Func<T, T, T>>(op(a, b), a, b).Compile();
        }

        private static Func<T, T, bool> Compare(Func<Expression, Expression, BinaryExpression> op) {
            var a = Expression.Parameter(typeof(T));
            var b = Expression.Parameter(typeof(T));
            return Expression.Lambda<Func<T, T, bool>>(op(a, b), a, b).Compile();
        }
    }

    internal static class Arithmetic {
        // A C# cast between numeric types (truncating toward zero from floating point).
        public static Func<TFrom, TTo> Converter<TFrom, TTo>() {
            var p = Expression.Parameter(typeof(TFrom));
            return Expression.Lambda<Func<TFrom, TTo>>(Expression.Convert(p, typeof(TTo)), p).Compile();
        }
    }

    /// <summary>
    /// Keeps one compiled cast per type pair in a static field, compiled on the first use of that
    /// pair.
    /// </summary>
    internal static class Converter<TFrom, TTo> {
        public static readonly Func<TFrom, TTo> Convert = Arithmetic.Converter<TFrom, TTo>();
    }
}
