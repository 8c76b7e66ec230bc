/*
 * Stores and writes the uc number, which in RTF sets how many fallback characters follow each u
 * escape; uc1 gives CharacterCount 1.
 */
using Common.Extensions;

namespace Pro.Text.RTF.Tokens {
	public class UnicodeCharacterPlaceholder : TokenBase {
		internal const string MatchPattern = @"uc([0-9]+)";

		public override TokenType TokenType => RTF.TokenType.UnicodeCharacterPlaceholder;
		public int CharacterCount { get; set; }

		protected override void ParseRawValue(string value, string[] additionalValues) {
			this.CharacterCount = int.Parse(value);
		}

		protected internal override string ToRawValue() => $@"uc{this.CharacterCount}";
	}
}
