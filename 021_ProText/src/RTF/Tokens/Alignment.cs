/*
 * Token for the paragraph alignment control words ql, qc, qr and qj. Two mirrored switches convert
 * it to and from ParagraphAlignment, so adding an alignment means extending the pattern and both
 * switches.
 */
namespace Pro.Text.RTF.Tokens
{
    public class Alignment : TokenBase
    {
        internal const string MatchPattern = @"q(l|c|j|r)";
        public override TokenType TokenType
        {
            get { return TokenType.Alignment; }
        }

        public ParagraphAlignment ParagraphAlignment { get; set; }

        protected override void ParseRawValue(string value, string[] additionalValues)
        {
            // The pattern admits only l, c, j and r, so a regex match can only bring one of these
            // four letters here.
            switch (value)
            {
                case "l":
                    ParagraphAlignment = ParagraphAlignment.Left;
                    break;
                
                case "c":
                    ParagraphAlignment = ParagraphAlignment.Center;
                    break;
                
                case "r":
                    ParagraphAlignment = ParagraphAlignment.Right;
                    break;
                
                case "j":
                    ParagraphAlignment = ParagraphAlignment.Justified;
                    break;
                
                default:
                    throw new System.NotSupportedException();
            }
        }

        protected internal override string ToRawValue()
        {
            // Writes q plus the letter; for example, Center gives qc.
            return $"q{GetAlignmentValue()}";
        }

        private string GetAlignmentValue()
        {
            switch (ParagraphAlignment)
            {
                case ParagraphAlignment.Left:
                    return "l";
                
                case ParagraphAlignment.Center:
                    return "c";
                
                case ParagraphAlignment.Right:
                    return "r";
                
                case ParagraphAlignment.Justified:
                    return "j";

                // A ParagraphAlignment value with no letter here, such as an undefined cast value,
                // throws NotSupportedException during writing.
                default:
                    throw new System.NotSupportedException();
            }
        }
    }
}
