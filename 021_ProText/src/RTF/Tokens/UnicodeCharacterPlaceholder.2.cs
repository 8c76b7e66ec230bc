/*
 * RTF token for uc followed by a count, kept in CharacterCount and written back as uc with that
 * number.
 */
using System;

namespace Pro.Text.RTF.Tokens
{
	public class UnicodeCharacterPlaceholder : TokenBase
	{
        internal const string MatchPattern = @"uc([0-9]+)";

        public int CharacterCount { get; set; }

        public override TokenType TokenType => TokenType.UnicodeCharacterPlaceholder;

        protected override void ParseRawValue(String value, String[] additionalValues) {
            // int.Parse throws on values that overflow an int, where Subscript's TryParse would
            // not.
            this.CharacterCount = int.Parse(value);
        }

        protected internal override string ToRawValue() {
            return String.Format("uc{0}", this.CharacterCount);
        }
	}
}
