/*
 * Reads and writes the RTF shadx word in twentieths: shadx-40 gives X -2, and X 1.26 writes
 * shadx25 because the cast truncates.
 */
using Common.Extensions;

namespace Pro.Text.RTF.Tokens
{
    public class ShadowPosX : TokenBase
    {
        internal const string MatchPattern = @"shadx(-?[0-9]+)";

        public override TokenType TokenType => RTF.TokenType.ShadowPosX;

        public double X { get; set; }

        protected override void ParseRawValue(string value, string[] additionalValues)
        {
            X = (double.Parse(value) / 20);
        }

        protected internal override string ToRawValue() => $@"shadx{(int)(X * 20)}";
    }
}
