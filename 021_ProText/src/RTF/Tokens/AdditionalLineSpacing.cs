/*
 * Token for the slleading control word; it holds additional line spacing as the parsed number
 * divided by 20.
 */
namespace Pro.Text.RTF.Tokens
{
    public class AdditionalLineSpacing : TokenBase
    {
        //###........................................................................................

        internal const string MatchPattern = @"slleading(-?[0-9]+)";
        public override TokenType TokenType
        {
            get { return TokenType.AdditionalLineSpacing; }
        }

        //###........................................................................................

        public double Spacing { get; set; }

        //###........................................................................................

        protected override void ParseRawValue(string value, string[] additionalValues)
        {
            // slleading-40 gives -2; the pattern allows a minus sign.
            Spacing = double.Parse(value) / 20;
        }

        //###........................................................................................

        protected internal override string ToRawValue()
        {
            // Multiplying back by 20 and casting truncates toward zero, so 1.03 writes
            // slleading20, not 21.
            return $"slleading{(int)(Spacing * 20)}";
        }
    }
}
