/*
 * Represents the tqc tab-stop word, which takes no value and is written back unchanged.
 */
using Common.Extensions;

namespace Pro.Text.RTF.Tokens {
	public class TabStopCenter : TokenBase {
		internal const string MatchPattern = @"tqc";

		public override TokenType TokenType => RTF.TokenType.TabStopCenter;

		protected internal override string ToRawValue() {
			return MatchPattern;
		}
	}
}
