/*
 * RTF token for the tqdec control word; it takes no parameter and writes back its match text
 * unchanged.
 */
using System.Windows;
using System.Resources;
using System.Windows.Media.TextFormatting;
using Pro.Localization;

namespace Pro.Text.RTF.Tokens
{
	public class TabStopDecimal : TokenBase
	{
        internal const string MatchPattern = @"tqdec";

        public override TokenType TokenType => TokenType.TabStopDecimal;

        protected internal override string ToRawValue() {
            return MatchPattern;
        }
	}
}
