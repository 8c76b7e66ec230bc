/*
 * RTF token for the ul underline family, mapping each suffix to a BarType and back again. An empty
 * suffix means solid, and both 0 and none mean no underline.
 */
using System;

namespace Pro.Text.RTF.Tokens
{
	public class Underline : TokenBase
	{
		internal const string MatchPattern = @"ul(0|none|d|dash|dashd|dashdd|)";

		public override TokenType TokenType => TokenType.Underline;

		public BarType UnderlineType { get; set; }
		
		protected override void ParseRawValue(string value, string[] additionalValues)
		{
			switch (value)
			{
				case "none":
				case "0":
					UnderlineType = BarType.None;
					return;
					
				case "d":
					UnderlineType = BarType.Dot;
					return;
					
				case "dash":
					UnderlineType = BarType.Dash;
					return;
					
				case "dashd":
					UnderlineType = BarType.DotDash;
					return;
					
				case "dashdd":
					UnderlineType = BarType.DotDotDash;
					return;
					
				case "":
					UnderlineType = BarType.Solid;
					return;

				default:
					// The match pattern admits only the suffixes listed above, so this is reached
					// only when ParseRawValue gets other text directly.
					throw new NotSupportedException();
			}
		}
		protected internal override string ToRawValue()
		{
			return $"ul{GetUnderlineTypeValue()}";
		}

		private string GetUnderlineTypeValue()
		{
			switch (UnderlineType)
			{
				case BarType.None:
					// None always writes as ul0, so a parsed ulnone comes back out as ul0.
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
					// All six defined BarType members are handled above, so only an out-of-range
					// cast value reaches this throw.
					throw new NotSupportedException();
			}
		}
	}
}
