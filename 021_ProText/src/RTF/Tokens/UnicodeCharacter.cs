/*
 * The trailing group takes everything after the number and is handed back as unconsumed data.
 * Parsing casts the int to char and writing casts it to short, so u-3913 becomes char 61623 and
 * writes back as u-3913.
 */
using Common.Extensions;

namespace Pro.Text.RTF.Tokens {
	public class UnicodeCharacter : TokenBase {
		internal const string MatchPattern = @"u(-?[0-9]+)(.*)";

		public override TokenType TokenType => RTF.TokenType.UnicodeCharacter;
		public char Character { get; set; }

		protected internal override void ParseRawValue(string value, string[] additionalValues, out string unconsumedData) {
			unconsumedData = additionalValues[0];
			this.Character = (char) int.Parse(value);
		}

		protected internal override string ToRawValue() => $@"u{(short) this.Character}";
	}
}
