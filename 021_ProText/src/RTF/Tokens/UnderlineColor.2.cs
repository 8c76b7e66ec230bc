/*
 * RTF token for ulc followed by a number, an index into a color table that is kept as ColorIndex
 * and written back unchanged.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.TextFormatting;

namespace Pro.Text.RTF.Tokens
{
	public class UnderlineColor : TokenBase
	{
        internal const string MatchPattern = @"ulc([0-9]+)";

        public int ColorIndex { get; set; }

        /// <summary>
        /// A shared Transparent default; this class does not read it itself.
        /// </summary>
        public static readonly Color DefaultColor = Colors.Transparent;

        public override TokenType TokenType => TokenType.UnderlineColor;

        protected override void ParseRawValue(String value, String[] additionalValues) {
            // int.Parse throws when the digits are too large for an int.
            this.ColorIndex = int.Parse(value);
        }

        protected internal override string ToRawValue() {
            return String.Format("ulc{0}", this.ColorIndex);
        }
	}
}
