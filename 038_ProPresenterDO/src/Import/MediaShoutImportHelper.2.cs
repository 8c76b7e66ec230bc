/*
 * Detects text that begins with "Title:" and splits it into one chunk per title block.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace ProPresenter.DO.Import
{
    public static partial class MediaShoutImportHelper
    {
        public static bool IsMediaShoutFormat(this string text)
        {
            return text.StartsWith("Title:");
        }

        /// <summary>
        /// The lookahead matches just before each "Title:" and consumes nothing, so every chunk
        /// keeps its own "Title:" header.
        /// </summary>
        [GeneratedRegex("(?=Title:)", RegexOptions.None)]
        private static partial Regex TitleRegex();

        public static IEnumerable<string> SplitByTitle(this string text)
        {
            // Splitting "Title: A\nx\nTitle: B" gives an empty leading piece plus "Title: A\nx\n"
            // and "Title: B"; the filter drops the empty piece.
            return TitleRegex().Split(text).Where(s => !string.IsNullOrEmpty(s));
        }
    }
}
