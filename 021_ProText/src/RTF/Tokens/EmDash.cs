/*
 * Token for emdash, with no value; UnicodeCharacter holds the dash character itself next to the
 * control word.
 */
namespace Pro.Text.RTF.Tokens
{
    public class EmDash : TokenBase
    {
        internal const string MatchPattern = @"emdash";
        public const string UnicodeCharacter = @"—";
        public override TokenType TokenType
        {
            get { return TokenType.EmDash; }
        }

        protected internal override string ToRawValue()
        {
            return MatchPattern;
        }
    }
}
