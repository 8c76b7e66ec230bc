/*
 * Token for cscmyk, with no value; ToRawValue returns the pattern, which contains no regex
 * metacharacters.
 */
namespace Pro.Text.RTF.Tokens
{
    public class ColorSpaceCMYK : TokenBase
    {
        internal const string MatchPattern = @"cscmyk";
        public override TokenType TokenType
        {
            get { return TokenType.ColorSpaceCMYK; }
        }

        protected internal override string ToRawValue()
        {
            return MatchPattern;
        }
    }
}
