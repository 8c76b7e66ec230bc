/*
 * Token for expandedcolortbl, with no value; ToRawValue returns its pattern, which is also the
 * literal control word.
 */
namespace Pro.Text.RTF.Tokens
{
    public class ExpandedColorTable : TokenBase
    {
        internal const string MatchPattern = @"expandedcolortbl";
        public override TokenType TokenType
        {
            get { return TokenType.ExpandedColorTable; }
        }

        protected internal override string ToRawValue()
        {
            return MatchPattern;
        }
    }
}
