/*
 * Token for c followed by a number, stored as a fraction: c50000 gives 0.5.
 */
namespace Pro.Text.RTF.Tokens
{
    public class ExpandedColorComponent : TokenBase
    {
        internal const string MatchPattern = @"c([0-9]+)";
        public override TokenType TokenType
        {
            get { return TokenType.ExpandedColorComponent; }
        }

        public double Value { get; set; }

        protected override void ParseRawValue(string value, string[] additionalValues)
        {
            Value = double.Parse(value) / 100000;
        }

        protected internal override string ToRawValue()
        {
            // Writing rounds rather than truncates, so 0.333333 writes c33333.
            return $"c{(long)System.Math.Round(Value * 100000)}";
        }
    }
}
