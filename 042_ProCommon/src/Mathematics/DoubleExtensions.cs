/*
 * Predicates on doubles: finite, and odd whole values including negatives.
 */
using System;

namespace Pro.Common.Mathematics {
    public static class DoubleExtensions {
        // Neither NaN nor infinite.
        public static bool IsReal(this double value) => double.IsFinite(value);

        /// <summary>
        /// For -3, % 2 gives -1 and Abs makes it 1, so it counts as odd; 3.5 gives 1.5, so it does
        /// not.
        /// </summary>
        public static bool IsOdd(this double value) => Math.Abs(value % 2) == 1;
    }
}
