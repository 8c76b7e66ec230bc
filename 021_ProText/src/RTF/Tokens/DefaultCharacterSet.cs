/*
 * Token for the document character set words ansi, mac, pca and pc; mirrored switches translate it
 * to and from CharacterSet.
 */
namespace Pro.Text.RTF.Tokens
{
    public class DefaultCharacterSet : TokenBase
    {
        public enum CharacterSet
        {
            ANSI,
            Mac,
            PCA,
            PC
        }

        /// <summary>
        /// The anchoring added by TokenProvider makes pca match as a whole word, never as pc with
        /// leftover text. ansicpg1252 matches CodePage instead of this token.
        /// </summary>
        internal const string MatchPattern = @"(ansi|mac|pca|pc)";
        public override TokenType TokenType
        {
            get { return TokenType.DefaultCharacterSet; }
        }

        public CharacterSet DefaultSet { get; set; }

        protected override void ParseRawValue(string value, string[] additionalValues)
        {
            switch (value)
            {
                case "ansi":
                    DefaultSet = CharacterSet.ANSI;
                    break;

                case "mac":
                    DefaultSet = CharacterSet.Mac;
                    break;

                case "pca":
                    DefaultSet = CharacterSet.PCA;
                    break;

                case "pc":
                    DefaultSet = CharacterSet.PC;
                    break;

                default:
                    throw new System.NotSupportedException();
            }
        }

        protected internal override string ToRawValue()
        {
            // Each of the four enum values writes the exact word it was parsed from, so parsing
            // and writing round-trip; any other value throws.
            switch (DefaultSet)
            {
                case CharacterSet.ANSI:
                    return "ansi";

                case CharacterSet.Mac:
                    return "mac";

                case CharacterSet.PCA:
                    return "pca";

                case CharacterSet.PC:
                    return "pc";

                default:
                    throw new System.NotSupportedException();
            }
        }
    }
}
