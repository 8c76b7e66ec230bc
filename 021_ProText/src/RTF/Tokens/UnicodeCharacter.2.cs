/*
 * RTF token for u followed by a signed decimal code, held as a single char.
 */
using System;

namespace Pro.Text.RTF.Tokens
{
	public class UnicodeCharacter : TokenBase
	{
        internal const string MatchPattern = @"u(-?[0-9]+)(.*)";

        public Char Character { get; set; }

        public override TokenType TokenType => TokenType.UnicodeCharacter;

        protected internal override void ParseRawValue(string value, string[] additionalValues, out string unconsumedData) {
            // Whatever text followed the number in the match is handed back as unconsumed, for the
            // caller to process.
            unconsumedData = additionalValues[0];
            this.Character = (Char) int.Parse(value);
        }

        protected internal override string ToRawValue() {
            // Writes the char as a signed 16-bit value, so U+FFFD writes as u-3, and parsing u-3
            // casts back to U+FFFD.
            return String.Format("u{0}", (short) this.Character);
        }
	}
}
