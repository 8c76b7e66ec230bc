/*
 * Applies a CapitalizationType to a string. AllCaps and StartCase use invariant upper-casing and
 * the culture's title casing. TitleCase walks whitespace-separated words through FindWord and
 * leaves emails, URLs, paths, file names, words with inner capitals and special forms untouched.
 * Listed short words are lowercased unless they come first, come last or follow a colon, and all
 * other words are capitalized, including each piece of hyphenated and slashed words.
 */
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Strings;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace Pro.Text
{
    [MapEnum(typeof(CapitalizationType), typeof(Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.Capitalization), SourceToDestinationMethodName = nameof(ToEntityCapitalizationType), DestinationToSourceMethodName = nameof(ToCapitalizationType))]
    public static partial class CapitalizationHelper
    {
        #region Title Case stuff

        /// <summary>
        /// Words are matched after lowercasing, so "The" qualifies but "and," with trailing
        /// punctuation does not.
        /// </summary>
        private static readonly List<string> _allowLowerCase =
        [
            "a",
            "an",
            "and",
            "at",
            "but",
            "by",
            "for",
            "in",
            "nor",
            "of",
            "on",
            "or",
            "so",
            "the",
            "to",
            "up",
            "yet",
            "v",
            "v.",
            "vs",
            "vs."
        ];

        /// <summary>
        /// Capitalize steps over these leading characters, so "(hello" becomes "(Hello" rather than
        /// staying unchanged.
        /// </summary>
        private static readonly List<string> _containers =
        [
            "(",
            "{",
            "\"",
            "'",
            "_",
            "“",
            "‘"
        ];

        /// <summary>
        /// Matches the first character that is not whitespace or . ? ! at the start or after a
        /// sentence end plus whitespace; words here contain no whitespace, so only the start
        /// matches and "e.g." becomes "E.g.".
        /// </summary>
        [GeneratedRegex("(?:[\\.\\?\\!]\\s+|^)([^\\s\\.\\?\\!])")]
        private static partial Regex SentenceCaseRegex();

        [GeneratedRegex(@"[-‑–—]")]
        private static partial Regex HyphenPattern();

        [GeneratedRegex(@".+@.+\..+.")]
        private static partial Regex EmailPattern();

        [GeneratedRegex(@"^(\/[\w.]+)+")]
        private static partial Regex FilePathPattern();

        [GeneratedRegex(@"^\w+\.\w{1,3}$")]
        private static partial Regex FilenamePattern();

        /// <summary>
        /// Matches a lowercase run followed by an uppercase letter, as in "camelCase", and such a
        /// word keeps its casing as written.
        /// </summary>
        [GeneratedRegex(@"(?![-‑–—])[a-z]+[A-Z].*")]
        private static partial Regex InternalCapitalPattern();

        /// <summary>
        /// Catches possessives of upper-case or punctuated words such as "ABC's" and forms of
        /// "Q&amp;A", which are left as written.
        /// </summary>
        [GeneratedRegex("[A-Z\\W]+['][s]|[qQ]+&[aA]")]
        private static partial Regex SpecialWord();

        public static string CapitalizeText(this CapitalizationType type, string text)
        {
            // Null yields an empty string rather than an exception, and any enum value not listed
            // throws NotSupportedException.
            if (text is null) return string.Empty;

            return type switch
            {
                CapitalizationType.None or CapitalizationType.SmallCaps => text,
                CapitalizationType.AllCaps => text.ToUpper(CultureInfo.InvariantCulture),
                CapitalizationType.TitleCase => ToTitleCase(text),
                CapitalizationType.StartCase => CultureInfo.CurrentCulture.TextInfo.ToTitleCase(text.ToLower(CultureInfo.InvariantCulture)),
                _ => throw new NotSupportedException()
            };
        }

        private static string ToTitleCase(string text)
        {
            if (string.IsNullOrEmpty(text)) return text;

            // Carries the previously handled word between callbacks, so a word after one ending in
            // ':' is capitalized even if it is on the lowercase list, e.g. "Note: the end" gives
            // "Note: The End".
            string prevWord = string.Empty;
            return FindWord(text, (word, isFirstOrLast) =>
            {
                bool prevWordHasColon = !string.IsNullOrEmpty(prevWord) && prevWord.ToCharArray().Last() == ':';

                if (IsEmail(word) || IsUrl(word) || IsFilePath(word) || IsFilename(word) ||
                    HasInternalCapital(word) || IsSpecialWord(word))
                    return word;

                // Only the first dash character found is used for splitting, and listed small
                // words keep their casing here whatever their position: "state-of-the-art" becomes
                // "State-of-the-Art".
                var hyplen = HyphenPattern().Match(word);
                if (hyplen.Success)
                {
                    var words = new List<string>();
                    foreach (string w in word.Split(hyplen.Value.ToCharArray()))
                    {
                        if (ShouldAllowLowerCase(w))
                            words.Add(w);
                        else
                            words.Add(Capitalize(w));
                    }

                    word = string.Join(hyplen.Value, words);
                }
                else if (word.Contains(@"/"))
                {
                    // Every slash-separated piece is capitalized with no small-word exception, so
                    // "and/or" becomes "And/Or".
                    word = string.Join(@"/", word.Split('/').Select(Capitalize));
                }
                else
                {
                    if (isFirstOrLast)
                        word = Capitalize(word);
                    else if (!prevWordHasColon && ShouldAllowLowerCase(word))
                        word = word.ToLower(CultureInfo.InvariantCulture);
                    else
                        word = Capitalize(word);
                }

                prevWord = word;
                return word;
            });
        }

        /// <summary>
        /// Scans for maximal runs of non-whitespace and replaces each run in place with the
        /// callback's result. The first word is flagged first-or-last and later words are not. The
        /// flag is set again only for a word that reaches the end of the text, so when the text
        /// ends in whitespace its final word is handled inside the loop without the flag.
        /// </summary>
        private static string FindWord(string text, Func<string, bool, string> handleWordCallback)
        {
            bool isFirstOrLast = true;
            int startIndex = -1;

            void processWord(int endIndex)
            {
                // endIndex is the index of the word's last character, hence i - 1 in the loop and
                // text.Length - 1 at the end.
                string word = text.SubstringRange(startIndex, endIndex);
                string handledWord = handleWordCallback(word, isFirstOrLast);
                text = text.Remove(startIndex, word.Length).Insert(startIndex, handledWord);
            }

            for (int i = 0; i < text.Length; ++i)
            {
                bool whitespace = char.IsWhiteSpace(text[i]);
                if (!whitespace)
                {
                    // Check if first character of word
                    if (startIndex == -1)
                        startIndex = i;
                }
                else
                {
                    if (startIndex != -1)
                    {
                        processWord(i - 1);
                        isFirstOrLast = false;
                        startIndex = -1;
                    }
                }
            }

            isFirstOrLast = true;
            if (startIndex != -1)
                processWord(text.Length - 1);

            return text;
        }

        private static string Capitalize(string word)
        {
            // Lowercasing the whole word first makes "HELLO" come out as "Hello".
            word = word.ToLower(CultureInfo.InvariantCulture);
            if (word.Length == 0)
                return word;

            char letter = word[0];
            // Leading container characters are kept and the rest is capitalized recursively, so
            // "“quote" becomes "“Quote" and a lone "(" is returned as it is.
            if (_containers.Contains(letter.ToString()))
            {
                if (word.Length == 1)
                    return word;
                else
                    return letter + Capitalize(word[1..]);
            }

            return SentenceCaseRegex().Replace(word, s => s.Value.ToUpper(CultureInfo.InvariantCulture));
        }

        private static bool ShouldAllowLowerCase(string word) => _allowLowerCase.Contains(word.ToLower(CultureInfo.InvariantCulture));

        private static bool IsEmail(string word) => EmailPattern().IsMatch(word);

        private static bool IsUrl(string word)
        {
            try
            {
                // Only absolute URIs with an http or https scheme are left untouched, and any
                // exception while parsing counts as not a URL.
                return Uri.TryCreate(word, UriKind.Absolute, out Uri uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
            }
            catch { return false; }
        }

        private static bool IsFilePath(string word) => FilePathPattern().IsMatch(word);

        private static bool IsFilename(string word) => FilenamePattern().IsMatch(word);

        private static bool HasInternalCapital(string word) => InternalCapitalPattern().IsMatch(word);

        private static bool IsSpecialWord(string word) => SpecialWord().IsMatch(word);

        #endregion
    }
}
