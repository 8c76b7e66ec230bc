/*
 * Token for cspthree, carrying no value; its pattern is also its written control word.
 */
namespace Pro.Text.RTF.Tokens
{
    public class ColorSpaceP3 : TokenBase
    {
        internal const string MatchPattern = @"cspthree";
        public override TokenType TokenType
        {
            get { return TokenType.ColorSpaceP3; }
        }

        protected internal override string ToRawValue()
        {
            return MatchPattern;
        }
    }
}
