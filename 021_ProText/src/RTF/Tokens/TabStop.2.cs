/*
 * RTF token for a tab-stop position read in twips and held in Position as points, 20 twips to the
 * point.
 */
using System;
using System.Windows;

namespace Pro.Text.RTF.Tokens
{
	public class TabStop : TokenBase
	{
        internal const string MatchPattern = @"tx([0-9]+)";

        public double Position { get; set; }

        public TabStopType Type { get; set; }

        public override TokenType TokenType => TokenType.TabStop;

        protected override void ParseRawValue(String value, String[] additionalValues) {
            //Has been multiplied by 20 to get twips
            this.Position = Double.Parse(value) / 20.0;
        }

        protected internal override string ToRawValue() {
            // Multiplies by 20 and truncates toward zero, so a Position of 36.07 writes tx721.
            // Type is neither parsed nor written here.
            return String.Format("tx{0}", (int)(this.Position * 20));
        }
	}
}
