namespace Pro.Common.Mathematics {
    public static class RomanNumeral {
        /// <summary>
        /// Reads a Roman numeral (either case, e.g. "iv" or "XII") into its value; false for anything that is not one,
        /// including an empty text.
        /// </summary>
        public static bool ParseRomanNumeral(string? text, out int value) {
            value = 0;
            if (string.IsNullOrWhiteSpace(text))
                return false;

            var previous = 0;
            for (var i = text.Length - 1; i >= 0; i--) {
                var digit = char.ToUpperInvariant(text[i]) switch {
                    'I' => 1, 'V' => 5, 'X' => 10, 'L' => 50, 'C' => 100, 'D' => 500, 'M' => 1000, _ => 0
                };
                if (digit == 0) {
                    value = 0;
                    return false;
                }
                // A smaller digit before a larger one is subtracted ("IV" is 4).
                value += digit < previous ? -digit : digit;
                previous = System.Math.Max(previous, digit);
            }
            return value > 0;
        }
    }
}
