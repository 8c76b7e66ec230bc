/*
 * Represents the tqr tab-stop word, which takes no value and is written back unchanged.
 */
using Common.Extensions;

namespace Pro.Text.RTF.Tokens {
	public class TabStopRight : TokenBase {
		internal const string MatchPattern = @"tqr";

		public override TokenType TokenType => RTF.TokenType.TabStopRight;

		protected internal override string ToRawValue() {
			return MatchPattern;
		}
	}
}
