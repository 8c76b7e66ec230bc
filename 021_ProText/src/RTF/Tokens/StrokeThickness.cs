/*
 * Reads and writes strokewidth in twentieths; negative values match, so strokewidth-20 gives
 * Thickness -1, and Thickness 0.5 writes strokewidth10.
 */
using Common.Extensions;

namespace Pro.Text.RTF.Tokens
{
    public class StrokeThickness : TokenBase
    {
        internal const string MatchPattern = @"strokewidth(-?[0-9]+)";

        public override TokenType TokenType => RTF.TokenType.StrokeThickness;

        public double Thickness { get; set; }

        protected override void ParseRawValue(string value, string[] additionalValues)
        {
            Thickness = (double.Parse(value) / 20);
        }

        protected internal override string ToRawValue() => $@"strokewidth{(int)(Thickness * 20)}";
    }
}
