/*
 * Stores the strokec number unchanged, so strokec5 gives ColorIndex 5; only unsigned digits match,
 * and writing emits the same number.
 */
using Common.Extensions;

namespace Pro.Text.RTF.Tokens {
	public class StrokeColor : TokenBase {
		internal const string MatchPattern = @"strokec([0-9]+)";

		public override TokenType TokenType => RTF.TokenType.StrokeColor;

		public int ColorIndex { get; set; }

		protected override void ParseRawValue(string value, string[] additionalValues) {
			this.ColorIndex = int.Parse(value);
		}

		protected internal override string ToRawValue() => $@"strokec{this.ColorIndex.ToString()}";
	}
}
