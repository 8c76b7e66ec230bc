/*
 * Token for the rtf version word: rtf1 gives Index 1 and is written back as rtf plus the number. A
 * number too large for int throws OverflowException during parsing.
 */
namespace Pro.Text.RTF.Tokens
{
    public class DocumentVersion : TokenBase
    {
        internal const string MatchPattern = @"rtf([0-9]+)";
        public override TokenType TokenType
        {
            get { return TokenType.DocumentVersion; }
        }
        
        public int Index { get; set; }

        protected override void ParseRawValue(string value, string[] additionalValues)
        {
            Index = int.Parse(value);
        }

        protected internal override string ToRawValue()
        {
            return "rtf" + Index;
        }
    }
}
