/*
 * Reads and writes tx in twentieths: tx720 gives Position 36, and writing multiplies by 20 and
 * truncates, so 36.04 writes tx720.
 */
using System;
using Common.Extensions;

namespace Pro.Text.RTF.Tokens
{
    public class TabStop : TokenBase
    {
        internal const string MatchPattern = @"tx([0-9]+)";

        public override TokenType TokenType => RTF.TokenType.TabStop;

        public double Position { get; set; }

        public TabStopType Type { get; set; }

        protected override void ParseRawValue(string value, string[] additionalValues)
        {
            Position = (double.Parse(value) / 20);
        }

        protected internal override string ToRawValue() => $@"tx{(int)(Position * 20)}";
    }
}
