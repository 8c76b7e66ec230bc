/*
 * RTF token for the tab control word; it takes no parameter and writes back its match text
 * unchanged.
 */
using System.Windows;
using System.Resources;
using System.Windows.Media.TextFormatting;
using Pro.Localization;

namespace Pro.Text.RTF.Tokens
{
	public class TabCharacter : TokenBase
	{
        internal const string MatchPattern = @"tab";

        public override TokenType TokenType => TokenType.TabCharacter;

        protected internal override string ToRawValue() {
            return MatchPattern;
        }
	}
}
