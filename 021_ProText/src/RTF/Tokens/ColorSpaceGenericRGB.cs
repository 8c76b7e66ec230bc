/*
 * Token for csgenericrgb, with no value; the pattern string doubles as the written control word.
 */
namespace Pro.Text.RTF.Tokens
{
    public class ColorSpaceGenericRGB : TokenBase
    {
        internal const string MatchPattern = @"csgenericrgb";
        public override TokenType TokenType
        {
            get { return TokenType.ColorSpaceGenericRGB; }
        }

        protected internal override string ToRawValue()
        {
            return MatchPattern;
        }
    }
}
