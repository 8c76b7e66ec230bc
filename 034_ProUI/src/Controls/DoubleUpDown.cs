/*
 * A numeric up-down field for double values built on NumericField<double>, which steps by 1.0
 * unless set otherwise. Parsing first tries to read the text as a percentage when the display
 * format is a percent format, then falls back to the base parser, and rounds the result when
 * RoundToDigits is zero or more.
 */
using System;
using System.Globalization;
using System.Windows;
using Pro.UI.Controls.Primitives;

namespace Pro.UI.Controls
{
    public class DoubleUpDown : NumericField<double>
    {
        /// <summary>
        /// The default of -1 turns rounding off; any value of zero or more is passed to Math.Round
        /// as the number of decimal places.
        /// </summary>
        public static readonly DependencyProperty RoundToDigitsProperty = DependencyProperty.Register(nameof(RoundToDigits),
                                                                                                      typeof(int), 
                                                                                                      typeof(DoubleUpDown),
                                                                                                      new PropertyMetadata(-1));

        static DoubleUpDown()
        {
            IncrementProperty.OverrideMetadata(typeof(DoubleUpDown), new PropertyMetadata(1.0));
        }

        public int RoundToDigits
        {
            get => (int)GetValue(RoundToDigitsProperty);
            set => SetValue(RoundToDigitsProperty, value);
        }

        protected override bool TryParseNumber(string text, CultureInfo culture, out double result)
        {
            // NaN and infinities are rejected even when the text itself parses, so only finite
            // numbers reach the field.
            return Double.TryParse(text, NumberStyles.Any, culture, out result) && double.IsFinite(result);
        }

        protected override double Step(double value, double amount, bool increase)
        {
            return increase ? value + amount : value - amount;
        }

        protected override bool TryParseValue(string text, out double value)
        {
            if (TryParsePercent(text, out value) == false)
            {
                if (base.TryParseValue(text, out double v) == false)
                    return false;

                value = v;
            }
            if (RoundToDigits > -1)
            {
                // Math.Round rounds midpoints to even by default, so with RoundToDigits 1 the
                // value 0.25 becomes 0.2 and 0.35 becomes 0.4.
                value = Math.Round(value, RoundToDigits);
            }
            return true;
        }

        private bool TryParsePercent(string text, out double value)
        {
            value = 0;

            if (Format.IsPercent == false)
                return false;

            // Uses the current culture, not the culture passed to TryParseNumber, both for the
            // percent symbol and for parsing the number.
            var culture = CultureInfo.CurrentCulture;

            var percentText = Format.StripAffixes(text).Replace(culture.NumberFormat.PercentSymbol, string.Empty).Trim();

            if (double.TryParse(percentText, NumberStyles.Any, culture, out double pct) == false || !double.IsFinite(pct))
                return false;

            // The displayed percentage is turned back into a fraction: with a percent format, text
            // reading 25 % parses to 25 and is stored as 0.25.
            value = pct / 100;

            return true;
        }
    }
}
