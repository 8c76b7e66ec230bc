/*
 * RTF token for the sub control word with an optional number, held as Level. Parsing keeps the
 * default 1 when the number is absent or not an integer. Writing leaves out the number when Level
 * is 1, so sub and sub1 both come back out as sub.
 */
using System;
using System.Windows;
using System.Resources;
using System.Windows.Media.TextFormatting;
using Pro.Localization;

namespace Pro.Text.RTF.Tokens
{
	public class Subscript : TokenBase
	{
        internal const string MatchPattern = @"sub([0-9]*)";

        public int Level { get; set; } = 1;

        public override TokenType TokenType => TokenType.Subscript;
      
        protected override void ParseRawValue(String value, String[] additionalValues) { 
            int subscript;
            if (int.TryParse(value, out subscript)) {
                this.Level = subscript;
            }
        }

        protected internal override string ToRawValue() { 
            return "sub" + (this.Level == 1 ? String.Empty : this.Level.ToString());
        }
	}
}
