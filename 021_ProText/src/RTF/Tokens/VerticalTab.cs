/*
 * Matches a vertical tab character and reports it as a paragraph break; writing emits the same
 * character.
 */
using Common.Extensions;

namespace Pro.Text.RTF.Tokens {
	public class VerticalTab : TokenBase {
		internal const string MatchPattern = @"\v";

		public override TokenType TokenType => RTF.TokenType.ParagraphBreak;

		protected internal override string ToRawValue() {
			return "\v";
		}
	}
}
