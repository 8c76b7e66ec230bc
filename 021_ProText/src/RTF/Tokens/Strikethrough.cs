/*
 * Bare strike turns strikethrough on and strike0 turns it off; any captured value other than "0",
 * here only the empty match, sets IsActive.
 */
using Common.Extensions;

namespace Pro.Text.RTF.Tokens {
	public class Strikethrough : TokenBase {
		internal const string MatchPattern = @"strike(0|)";

		public override TokenType TokenType => RTF.TokenType.Strikethrough;
		public bool IsActive { get; set; }

		protected override void ParseRawValue(string value, string[] additionalValues) {
			this.IsActive = value != "0";
		}

		protected internal override string ToRawValue() {
			if (!this.IsActive) {
				return @"strike0";
			}

			return @"strike";
		}
	}
}
