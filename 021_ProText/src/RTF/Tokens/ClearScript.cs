/*
 * Token for nosupersub. It has no capture group, so it is never given a value, and it writes its
 * pattern back as it is.
 */
namespace Pro.Text.RTF.Tokens
{
    public class ClearScript : TokenBase
    {
        internal const string MatchPattern = @"nosupersub";
        public override TokenType TokenType
        {
            get { return TokenType.ClearScript; }
        }

        protected internal override string ToRawValue()
        {
            return MatchPattern;
        }
    }
}
