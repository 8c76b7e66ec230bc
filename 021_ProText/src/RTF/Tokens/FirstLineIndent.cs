/*
 * Token for fi, the first-line indent, stored as the parsed number divided by 20.
 */
namespace Pro.Text.RTF.Tokens
{
    public class FirstLineIndent : TokenBase
    {
        //###........................................................................................

        internal const string MatchPattern = @"fi(-?[0-9]+)";
        public override TokenType TokenType
        {
            get { return TokenType.FirstLineIndent; }
        }

        //###........................................................................................

        public double Indentation { get; set; }

        //###........................................................................................

        protected override void ParseRawValue(string value, string[] additionalValues)
        {
            // fi-360 gives -18; the pattern allows negative values.
            Indentation = double.Parse(value) / 20;
        }

        protected internal override string ToRawValue()
        {
            // The int cast truncates, so 0.52 writes fi10 even though 0.52 × 20 is 10.4.
            return $"fi{(int)(Indentation * 20)}";
        }
    }
}
