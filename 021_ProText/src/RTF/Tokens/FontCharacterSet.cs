/*
 * Token for fcharset with a numeric character-set code: fcharset0 gives 0 and is written back
 * unchanged. Values beyond the int range throw OverflowException.
 */
namespace Pro.Text.RTF.Tokens
{
    public class FontCharacterSet : TokenBase
    {
        internal const string MatchPattern = @"fcharset([0-9]+)";
        public override TokenType TokenType
        {
            get { return TokenType.FontCharacterSet; }
        }

        public int CharacterSet { get; set; }

        protected override void ParseRawValue(string value, string[] additionalValues)
        {
            CharacterSet = int.Parse(value);
        }

        protected internal override string ToRawValue()
        {
            return $"fcharset{CharacterSet}";
        }
    }
}
