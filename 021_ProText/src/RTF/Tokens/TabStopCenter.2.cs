/*
 * RTF token for the tqc control word; it takes no parameter and writes back its match text
 * unchanged.
 */
using System.Windows;
using System.Resources;
using System.Windows.Media.TextFormatting;
using Pro.Localization;

namespace Pro.Text.RTF.Tokens
{
	public class TabStopCenter : TokenBase
	{
        internal const string MatchPattern = @"tqc";

        public override TokenType TokenType => TokenType.TabStopCenter;

        protected internal override string ToRawValue() {
            return MatchPattern;
        }
	}
}
