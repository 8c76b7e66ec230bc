/*
 * Token for the font family words fnil, froman, fswiss, fmodern, fscript, fdecor, ftech and fbidi.
 * Parsing turns the captured suffix into FamilyType and writing maps it back, so the two switches
 * must stay in step. nil stands for FamilyType.Unknown, and the short forms decor, tech and bidi
 * map to Decorative, Technical and Bidirectional.
 */
using System;

namespace Pro.Text.RTF.Tokens
{
    public class FontFamily : TokenBase
    {
        public enum FamilyType
        {
            Unknown,
            Roman,
            Swiss,
            Modern,
            Script,
            Decorative,
            Technical,
            Bidirectional
        }

        /// <summary>
        /// None of these words contain digits, so the Font pattern f([0-9]+) can never take them.
        /// </summary>
        internal const string MatchPattern = @"f(nil|roman|swiss|modern|script|decor|tech|bidi)";
        public override TokenType TokenType
        {
            get { return TokenType.FontFamily; }
        }
        
        public FamilyType Family { get; set; }

        protected override void ParseRawValue(string value, string[] additionalValues)
        {
            Family = ParseFamilyType(value);
        }

        protected internal override string ToRawValue()
        {
            return $"f{GetFamilyTypeValue()}";
        }

        private FamilyType ParseFamilyType(string value)
        {
            // The case-sensitive pattern only captures lowercase suffixes, so lowering changes
            // nothing for matched input.
            switch (value.ToLowerInvariant())
            {
                case "nil":
                    return FamilyType.Unknown;
                    
                case "roman":
                    return FamilyType.Roman;

                case "swiss":
                    return FamilyType.Swiss;

                case "modern":
                    return FamilyType.Modern;

                case "script":
                    return FamilyType.Script;

                case "decor":
                    return FamilyType.Decorative;

                case "tech":
                    return FamilyType.Technical;

                case "bidi":
                    return FamilyType.Bidirectional;

                default:
                    // Every alternative in the pattern has a case above, so only a value outside
                    // the pattern lands here.
                    throw new NotSupportedException("Unknown family type");
            }
        }

        private string GetFamilyTypeValue()
        {
            switch (Family)
            {
                case FamilyType.Unknown:
                    return "nil";

                case FamilyType.Roman:
                    return "roman";

                case FamilyType.Swiss:
                    return "swiss";

                case FamilyType.Modern:
                    return "modern";

                case FamilyType.Script:
                    return "script";

                case FamilyType.Decorative:
                    return "decor";

                case FamilyType.Technical:
                    return "tech";

                case FamilyType.Bidirectional:
                    return "bidi";

                default:
                    // A FamilyType value outside the eight members, such as an undefined cast,
                    // throws while writing.
                    throw new NotSupportedException("Unknown family type");
            }
        }
    }
}
