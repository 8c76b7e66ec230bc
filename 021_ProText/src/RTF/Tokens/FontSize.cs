/*
 * Token for fs, whose number is the font size in half-points; CharacterSize holds it in points.
 */
using System.Globalization;

namespace Pro.Text.RTF.Tokens
{
    public class FontSize : TokenBase
    {
        //###........................................................................................

        internal const string MatchPattern = @"fs([0-9]+)";
        public override TokenType TokenType
        {
            get { return TokenType.FontSize; }
        }

        //###........................................................................................

        public double CharacterSize { get; set; }

        //###........................................................................................

        protected override void ParseRawValue(string value, string[] additionalValues)
        {
            // Parses with the invariant culture and then halves: fs24 gives 12 and fs21 gives
            // 10.5.
            CharacterSize = double.Parse(value, CultureInfo.InvariantCulture) / 2.0;
        }

        //###........................................................................................

        protected internal override string ToRawValue()
        {
            // Doubling and truncating to long writes 10.5 as fs21, and 10.75 as fs21 too, which
            // loses the quarter point.
            return $"fs{(long)(CharacterSize * 2)}";
        }
    }
}
