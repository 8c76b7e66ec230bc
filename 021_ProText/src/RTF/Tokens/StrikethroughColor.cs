/*
 * Stores the strikec number as written, so strikec3 gives ColorIndex 3; the pattern accepts
 * unsigned digits only and no color lookup happens here.
 */
using Common.Extensions;

namespace Pro.Text.RTF.Tokens {
	public class StrikethroughColor : TokenBase {
		internal const string MatchPattern = @"strikec([0-9]+)";

		public override TokenType TokenType => RTF.TokenType.StrikethroughColor;

		public int ColorIndex { get; set; }

		protected override void ParseRawValue(string value, string[] additionalValues) {
			this.ColorIndex = int.Parse(value);
		}

		protected internal override string ToRawValue() => $@"strikec{this.ColorIndex.ToString()}";
	}
}
