/*
 * Token for cssrgb, reported as TokenType.ColorSpaceSRGB; it has no value and writes its pattern.
 */
namespace Pro.Text.RTF.Tokens
{
    public class ColorSpaceSRBG : TokenBase
    {
        internal const string MatchPattern = @"cssrgb";
        public override TokenType TokenType
        {
            get { return TokenType.ColorSpaceSRGB; }
        }

        protected internal override string ToRawValue()
        {
            return MatchPattern;
        }
    }
}
