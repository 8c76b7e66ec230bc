/*
 * The digits are optional: bare super fails TryParse and keeps Level 1, super3 sets 3. Writing
 * omits the number for level 1, so super1 writes back as super.
 */
using Common.Extensions;

namespace Pro.Text.RTF.Tokens {
	public class Superscript : TokenBase {
		internal const string MatchPattern = @"super([0-9]*)";

		public override TokenType TokenType => RTF.TokenType.Superscript;
		public int Level { get; set; } = 1;

		protected override void ParseRawValue(string value, string[] additionalValues) {
			int level;
			if (int.TryParse(value, out level)) {
				this.Level = level;
			}
		}

		protected internal override string ToRawValue() {
			return $"super{(this.Level == 1 ? string.Empty : this.Level.ToString())}";
		}
	}
}
