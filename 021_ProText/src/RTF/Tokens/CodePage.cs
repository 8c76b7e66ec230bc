/*
 * Token for cpg with an optional ansi prefix: ansicpg1252 sets IsGlobal and Page 1252, while
 * cpg1252 leaves IsGlobal false. Writing restores the prefix only when IsGlobal is set.
 */
namespace Pro.Text.RTF.Tokens
{
    public class CodePage : TokenBase
    {
        internal const string MatchPattern = @"(ansi|)cpg([0-9]+)";
        public override TokenType TokenType
        {
            get { return TokenType.CodePage; }
        }

        public bool IsGlobal { get; set; }
        public int Page { get; set; }

        protected override void ParseRawValue(string value, string[] additionalValues)
        {
            IsGlobal = value == "ansi";
            Page = int.Parse(additionalValues[0]);
        }

        protected internal override string ToRawValue()
        {
            return $@"{(IsGlobal ? "ansi" : "")}cpg{Page}";
        }
    }
}
