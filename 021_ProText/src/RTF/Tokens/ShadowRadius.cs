/*
 * Reads and writes the RTF shadr word in twentieths; the pattern allows no minus sign. shadr60
 * gives Radius 3 and writes back as shadr60.
 */
using Common.Extensions;

namespace Pro.Text.RTF.Tokens
{
    public class ShadowRadius : TokenBase
    {
        internal const string MatchPattern = @"shadr([0-9]+)";

        public override TokenType TokenType => RTF.TokenType.ShadowRadius;

        public double Radius { get; set; }

        protected override void ParseRawValue(string value, string[] additionalValues)
        {
            Radius = (double.Parse(value) / 20);
        }

        protected internal override string ToRawValue() => $@"shadr{(int)(Radius * 20)}";
    }
}
