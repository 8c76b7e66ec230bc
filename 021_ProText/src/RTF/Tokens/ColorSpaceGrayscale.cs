/*
 * Token for csgray, carrying no value; it writes its pattern text back unchanged.
 */
namespace Pro.Text.RTF.Tokens
{
    public class ColorSpaceGrayscale : TokenBase
    {
        internal const string MatchPattern = @"csgray";
        public override TokenType TokenType
        {
            get { return TokenType.ColorSpaceGrayscale; }
        }

        protected internal override string ToRawValue()
        {
            return MatchPattern;
        }
    }
}
