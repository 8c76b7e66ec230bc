/*
 * Represents the tab control word, which takes no value and is written back unchanged.
 */
using Common.Extensions;

namespace Pro.Text.RTF.Tokens {
	public class TabCharacter : TokenBase {
		internal const string MatchPattern = @"tab";

		public override TokenType TokenType => RTF.TokenType.TabCharacter;

		protected internal override string ToRawValue() {
			return MatchPattern;
		}
	}
}
