using System;

namespace Pro.Common.Utility {
    public static class IEquatableExtensions {
        // Equality that allows either side to be null (two nulls are equal).
        public static bool NullableEquals<T>(this T? lhs, T? rhs) where T : class, IEquatable<T> =>
            lhs is null ? rhs is null : rhs is not null && lhs.Equals(rhs);

        // The same, with the given comparison for two non-null values.
        public static bool NullableEquals<T>(this T? lhs, T? rhs, Func<T, T, bool> equals) where T : class =>
            lhs is null ? rhs is null : rhs is not null && equals(lhs, rhs);
    }
}
