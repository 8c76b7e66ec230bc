/*
 * Represents the stylesheet control word, which carries no value and is written back unchanged.
 */
using Common.Extensions;

namespace Pro.Text.RTF.Tokens {
	public class StyleSheet : TokenBase {
		internal const string MatchPattern = @"stylesheet";

		public override TokenType TokenType => RTF.TokenType.StyleSheet;

		protected internal override string ToRawValue() {
			return MatchPattern;
		}
	}
}
