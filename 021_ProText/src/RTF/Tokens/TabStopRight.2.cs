/*
 * RTF token for the tqr control word; it takes no parameter and writes back its match text
 * unchanged.
 */
using System.Windows;
using System.Resources;
using System.Windows.Media.TextFormatting;
using Pro.Localization;

namespace Pro.Text.RTF.Tokens
{
	public class TabStopRight : TokenBase
	{
        internal const string MatchPattern = @"tqr";

        public override TokenType TokenType => TokenType.TabStopRight;

        protected internal override string ToRawValue() {
            return MatchPattern;
        }
	}
}
