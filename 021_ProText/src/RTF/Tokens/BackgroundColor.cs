/*
 * Token for the cb control word, which carries an integer color index.
 */
using System.Windows.Media;

namespace Pro.Text.RTF.Tokens
{
    public class BackgroundColor : TokenBase
    {
        internal const string MatchPattern = @"cb([0-9]+)";
        public override TokenType TokenType
        {
            get { return TokenType.BackgroundColor; }
        }

        public int ColorIndex { get; set; }

        /// <summary>
        /// A shared Transparent color value exposed with the token.
        /// </summary>
        public static readonly Color DefaultColor = Colors.Transparent;

        protected override void ParseRawValue(string value, string[] additionalValues)
        {
            // cb3 gives 3; a run of digits beyond the int range throws OverflowException.
            ColorIndex = int.Parse(value);
        }

        protected internal override string ToRawValue()
        {
            return $"cb{ColorIndex}";
        }
    }
}
