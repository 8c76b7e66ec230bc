namespace Pro.Common.Mathematics {
    public static class IntegerExtensions {
        public static bool IsOdd(this int value) => (value & 1) != 0;

        public static int Sign(this int value) => System.Math.Sign(value);

        /// <summary>The English ordinal suffix of the number: 1 "st", 2 "nd", 3 "rd", 11 to 13 and the rest "th".</summary>
        public static string GetOrdinal(this int value) {
            var n = System.Math.Abs(value);
            if (n % 100 is >= 11 and <= 13)
                return "th";
            return (n % 10) switch { 1 => "st", 2 => "nd", 3 => "rd", _ => "th" };
        }
    }
}
