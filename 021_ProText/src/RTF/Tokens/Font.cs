/*
 * Token for f followed by a font index, such as f0. Anchoring keeps it from matching fs24 or fnil,
 * which belong to FontSize and FontFamily.
 */
namespace Pro.Text.RTF.Tokens
{
    public class Font : TokenBase
    {
        internal const string MatchPattern = @"f([0-9]+)";
        public override TokenType TokenType
        {
            get { return TokenType.FontIndex; }
        }

        public int FontIndex { get; set; }

        protected override void ParseRawValue(string value, string[] additionalValues)
        {
            FontIndex = int.Parse(value);
        }

        protected internal override string ToRawValue()
        {
            return $"f{FontIndex}";
        }
    }
}
