/*
 * Token for cf with an integer color index: cf2 gives 2 and writes back as cf2. Anchoring keeps
 * cf2 from matching ExpandedColorComponent's c([0-9]+).
 */
namespace Pro.Text.RTF.Tokens
{
    public class FillColor : TokenBase
    {
        internal const string MatchPattern = @"cf([0-9]+)";
        public override TokenType TokenType
        {
            get { return TokenType.FillColor; }
        }

        public int ColorIndex { get; set; }

        protected override void ParseRawValue(string value, string[] additionalValues)
        {
            ColorIndex = int.Parse(value);
        }

        protected internal override string ToRawValue()
        {
            return $"cf{ColorIndex}";
        }
    }
}
