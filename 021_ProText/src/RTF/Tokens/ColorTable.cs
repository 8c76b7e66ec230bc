/*
 * Token for colortbl, with no value; the pattern text is written back as the control word.
 */
namespace Pro.Text.RTF.Tokens
{
    public class ColorTable : TokenBase
    {
        internal const string MatchPattern = @"colortbl";
        public override TokenType TokenType
        {
            get { return TokenType.ColorTable; }
        }

        protected internal override string ToRawValue()
        {
            return MatchPattern;
        }
    }
}
