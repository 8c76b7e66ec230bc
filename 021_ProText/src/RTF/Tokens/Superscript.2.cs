/*
 * RTF token for the super control word with an optional number, held as Level. Parsing keeps the
 * default 1 when the number is absent or not an integer. Writing leaves out the number when Level
 * is 1, so super1 comes back out as super.
 */
using System;
using System.Windows;
using System.Resources;
using System.Windows.Media.TextFormatting;
using Pro.Localization;

namespace Pro.Text.RTF.Tokens
{
	public class Superscript : TokenBase
	{
        internal const string MatchPattern = @"super([0-9]*)";

        public int Level { get; set; } = 1;

        public override TokenType TokenType => TokenType.Superscript;

        protected override void ParseRawValue(String value, String[] additionalValues) {
            int superscript;
            if (int.TryParse(value, out superscript)) {
                this.Level = superscript;
            }
        }

        protected internal override string ToRawValue() {
            return "super" + (this.Level == 1 ? String.Empty : this.Level.ToString());
        }
	}
}
