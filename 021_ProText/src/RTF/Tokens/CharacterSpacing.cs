/*
 * Token for expnd and expndtw, both stored as one Spacing value.
 */
namespace Pro.Text.RTF.Tokens
{
    public class CharacterSpacing : TokenBase
    {
        internal const string MatchPattern = @"expnd(tw|)(-?[0-9]+)";
        public override TokenType TokenType
        {
            get { return TokenType.CharacterSpacing; }
        }

        public double Spacing { get; set; }

        protected override void ParseRawValue(string value, string[] additionalValues)
        {
            // expnd values are divided by 4 and expndtw values by 20, so expnd-8 and expndtw-40
            // both give -2.
            int ratio = value == "tw" ? 20 : 4;
            Spacing = double.Parse(additionalValues[0]) / ratio;
        }

        protected internal override string ToRawValue()
        {
            // Writes both words from one token; for example, Spacing 1 gives expnd4\expndtw20.
            return $@"expnd{(int)(Spacing * 4)}\expndtw{(int)(Spacing * 20)}";
        }
    }
}
