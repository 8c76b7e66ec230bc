/*
 * The digits are optional: bare sub fails TryParse and keeps Level 1, sub2 sets 2. Writing omits
 * the number for level 1, so sub1 writes back as sub.
 */
using Common.Extensions;

namespace Pro.Text.RTF.Tokens {
	public class Subscript : TokenBase {
		internal const string MatchPattern = @"sub([0-9]*)";

		public override TokenType TokenType => RTF.TokenType.Subscript;
		public int Level { get; set; } = 1;

		protected override void ParseRawValue(string value, string[] additionalValues) {
			int level;
			if (int.TryParse(value, out level)) {
				this.Level = level;
			}
		}

		protected internal override string ToRawValue() {
			return $"sub{(this.Level == 1 ? string.Empty : this.Level.ToString())}";
		}
	}
}
