/*
 * Stores the ulc number unchanged, so ulc2 gives ColorIndex 2. DefaultColor is a shared
 * Transparent constant that this token neither reads nor writes.
 */
using System.Windows.Media;
using Common.Extensions;

namespace Pro.Text.RTF.Tokens {
	public class UnderlineColor : TokenBase {
		internal const string MatchPattern = @"ulc([0-9]+)";

		public override TokenType TokenType => RTF.TokenType.UnderlineColor;
		public static readonly Color DefaultColor = Colors.Transparent;
		public int ColorIndex { get; set; }

		protected override void ParseRawValue(string value, string[] additionalValues) {
			this.ColorIndex = int.Parse(value);
		}

		protected internal override string ToRawValue() => $@"ulc{this.ColorIndex}";
	}
}
