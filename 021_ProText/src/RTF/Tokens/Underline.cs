/*
 * Maps the RTF ul word and its suffixes to a BarType and back again. Parsing and writing are
 * separate switches that must stay in step whenever a BarType member or suffix is added.
 */
using System;
using Common.Extensions;

namespace Pro.Text.RTF.Tokens {
	public class Underline : TokenBase {
		internal const string MatchPattern = @"ul(0|none|d|dash|dashd|dashdd|)";

		public override TokenType TokenType => RTF.TokenType.Underline;
		public BarType UnderlineType { get; set; }

		protected override void ParseRawValue(string value, string[] additionalValues) {
			// Both "0" and "none" give None, but None always writes as ul0, so ulnone does not
			// come back verbatim. The empty suffix, bare ul, means Solid, and any unlisted suffix
			// throws NotSupportedException.
			switch (value) {
				case "none":
				case "0":
					this.UnderlineType = BarType.None;
					break;
				case "d":
					this.UnderlineType = BarType.Dot;
					break;
				case "dash":
					this.UnderlineType = BarType.Dash;
					break;
				case "dashd":
					this.UnderlineType = BarType.DotDash;
					break;
				case "dashdd":
					this.UnderlineType = BarType.DotDotDash;
					break;
				case "":
					this.UnderlineType = BarType.Solid;
					break;
				default:
					throw new NotSupportedException();
			}
		}

		protected internal override string ToRawValue() => $@"ul{this.GetUnderlineTypeValue()}";

		/// <summary>
		/// Solid writes no suffix, giving bare ul; a BarType value outside the listed members, such
		/// as one cast from an int, throws NotSupportedException.
		/// </summary>
		private string GetUnderlineTypeValue() {
			switch (this.UnderlineType) {
				case BarType.None:
					return "0";
				case BarType.Solid:
					return string.Empty;
				case BarType.Dot:
					return "d";
				case BarType.Dash:
					return "dash";
				case BarType.DotDash:
					return "dashd";
				case BarType.DotDotDash:
					return "dashdd";
				default:
					throw new NotSupportedException();
			}
		}
	}
}
