/*
 * Represents the tqdec tab-stop word, which takes no value and is written back unchanged.
 */
using Common.Extensions;

namespace Pro.Text.RTF.Tokens {
	public class TabStopDecimal : TokenBase {
		internal const string MatchPattern = @"tqdec";

		public override TokenType TokenType => RTF.TokenType.TabStopDecimal;

		protected internal override string ToRawValue() {
			return MatchPattern;
		}
	}
}
