/*
 * Token matched by a vertical tab and written back as that character; it reports itself as a
 * paragraph break.
 */
namespace Pro.Text.RTF.Tokens
{
	public class VerticalTab : TokenBase
	{
        internal const string MatchPattern = @"\v";

        public override TokenType TokenType => TokenType.ParagraphBreak;

        protected internal override string ToRawValue() {
            return "\v";
        }
	}
}
