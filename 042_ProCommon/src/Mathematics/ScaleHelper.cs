using System;

namespace Pro.Common.Mathematics {
    // Aspect-preserving scaling of a size into bounds.
    public static class ScaleHelper {
        // The scalar that makes `size` fit inside `bounds`.
        public static double ScaleToFitScalar<T>(this Vector2<T> size, in Vector2<T> bounds) => Math.Min(Ratio(bounds.X, size.X), Ratio(bounds.Y, size.Y));

        // The scalar that makes `size` cover `bounds`.
        public static double ScaleToFillScalar<T>(this Vector2<T> size, in Vector2<T> bounds) => Math.Max(Ratio(bounds.X, size.X), Ratio(bounds.Y, size.Y));

        // `size` scaled to the largest size that fits inside `bounds`.
        public static Vector2<T> ScaleToFitSize<T>(this Vector2<T> size, in Vector2<T> bounds) => Scale(size, size.ScaleToFitScalar(bounds));

        // `size` scaled to the smallest size that covers `bounds`.
        public static Vector2<T> ScaleToFillSize<T>(this Vector2<T> size, in Vector2<T> bounds) => Scale(size, size.ScaleToFillScalar(bounds));

        private static double Ratio<T>(T a, T b) => Arithmetic<T>.ToDouble(a) / Arithmetic<T>.ToDouble(b);

        private static Vector2<T> Scale<T>(Vector2<T> size, double scalar) =>
            new(Arithmetic<T>.FromDouble(Arithmetic<T>.ToDouble(size.X) * scalar), Arithmetic<T>.FromDouble(Arithmetic<T>.ToDouble(size.Y) * scalar));
    }
}
