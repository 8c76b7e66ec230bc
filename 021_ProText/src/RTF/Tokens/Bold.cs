/*
 * Token for bold on (b) or bold off (b0).
 */
namespace Pro.Text.RTF.Tokens
{
    public class Bold : TokenBase
    {
        internal const string MatchPattern = @"b(0|)";
        public override TokenType TokenType
        {
            get { return TokenType.Bold; }
        }

        public bool IsActive { get; set; }

        protected override void ParseRawValue(string value, string[] additionalValues)
        {
            // The pattern captures either nothing or 0, so only b0 turns bold off.
            IsActive = value != "0";
        }

        protected internal override string ToRawValue()
        {
            if (!IsActive)
            {
                return "b0";
            }

            return "b";
        }
    }
}
