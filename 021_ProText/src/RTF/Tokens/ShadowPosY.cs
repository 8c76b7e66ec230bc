/*
 * Uses the same twentieths scale for shady: shady30 gives Y 1.5, and writing drops anything below
 * one twentieth.
 */
using Common.Extensions;

namespace Pro.Text.RTF.Tokens
{
    public class ShadowPosY : TokenBase
    {
        internal const string MatchPattern = @"shady(-?[0-9]+)";

        public override TokenType TokenType => RTF.TokenType.ShadowPosY;

        public double Y { get; set; }

        protected override void ParseRawValue(string value, string[] additionalValues)
        {
            Y = (double.Parse(value) / 20);
        }

        protected internal override string ToRawValue() => $@"shady{(int)(Y * 20)}";
    }
}
