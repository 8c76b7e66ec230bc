namespace Pro.Common.Mathematics {
    public static class IntegerExtensions {
        public static bool IsOdd(this int value) => (value & 1) != 0;

        public static int Sign(this int value) => System.Math.Sign(value);
    }
}
