/*
 * Token for the \* marker. Its pattern escapes the star for the regex, so ToRawValue returns a
 * bare * and TokenWriter writes \*. LevelCount is neither parsed nor written here.
 */
namespace Pro.Text.RTF.Tokens
{
    public class ExtendedMarker : TokenBase
    {
        //###........................................................................................

        internal const string MatchPattern = @"\*";
        public override TokenType TokenType
        {
            get { return TokenType.ExtendedMarker; }
        }

        //###........................................................................................

        public int LevelCount { get; set; }

        //###........................................................................................

        protected internal override string ToRawValue()
        {
            return @"*";
        }
    }
}
