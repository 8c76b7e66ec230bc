using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text.RegularExpressions;

namespace ProPresenter.DO.Import
{
    public partial class Metadata
    {
        [GeneratedRegex("Title:(.*)", RegexOptions.Multiline)]
        private static partial Regex TitleRegex();

        [GeneratedRegex("Author:(.*)", RegexOptions.Multiline)]
        private static partial Regex AuthorRegex();

        [GeneratedRegex(@"Copyright:.*(\d{4})|©.*(\d{4})", RegexOptions.Multiline)]
        private static partial Regex CopyrightRegex();

        [GeneratedRegex(@"RALVAVIA:(.*)|RALVAVIA License #(.*)", RegexOptions.Multiline)]
        private static partial Regex RALVAVIANumRegex();

        [GeneratedRegex(@"Song ID:(.*)|RALVAVIA Song #(.*)", RegexOptions.Multiline)]
        private static partial Regex SongIDRegex();

        [GeneratedRegex("Hymnal:(.*)", RegexOptions.Multiline)]
        private static partial Regex HymnalRegex();

        [GeneratedRegex("Notes:(.*)", RegexOptions.Multiline)]
        private static partial Regex NotesRegex();

        [GeneratedRegex("PlayOrder:(.*)", RegexOptions.Multiline)]
        private static partial Regex PlayOrderRegex();

        public string Title { get; private set; }
        public string Author { get; private set; }
        public string Copyright { get; private set; }
        public string RALVAVIA { get; private set; }
        public string SongID { get; private set; }
        public string Notes { get; private set; }
        public string Hymnal { get; private set; }
        public string[] PlayOrder { get; private set; }

        /// <summary>
        /// The patterns are not anchored, so a label anywhere in the text counts, such as "Notes:"
        /// in the middle of a line.
        /// </summary>
        public static bool IsMetadata(string text)
        {
            return TitleRegex().IsMatch(text) || AuthorRegex().IsMatch(text) || CopyrightRegex().IsMatch(text) || RALVAVIANumRegex().IsMatch(text) || SongIDRegex().IsMatch(text) || HymnalRegex().IsMatch(text) || NotesRegex().IsMatch(text) || PlayOrderRegex().IsMatch(text);
        }

        /// <summary>
        /// On success each field holds the trimmed text after its label, or an empty string when
        /// the label is present with nothing after it. Fields whose label is absent remain null.
        /// </summary>
        public static bool TryParse(string text, [NotNullWhen(true)] out Metadata metadata)
        {
            metadata = null;

            if (!IsMetadata(text))
                return false;

            var titleMatch = TitleRegex().Match(text);
            var authorMatch = AuthorRegex().Match(text);
            var copyrightMatch = CopyrightRegex().Match(text);
            var ralvaviaNumMatch = RALVAVIANumRegex().Match(text);
            var songIDMatch = SongIDRegex().Match(text);
            var hymnalMatch = HymnalRegex().Match(text);
            var notesMatch = NotesRegex().Match(text);
            var playOrderMatch = PlayOrderRegex().Match(text);

            var data = new Metadata();

            SetField(titleMatch, s => data.Title = s);
            SetField(authorMatch, s => data.Author = s);
            SetField(copyrightMatch, s => data.Copyright = s);
            SetField(ralvaviaNumMatch, s => data.RALVAVIA = s);
            SetField(songIDMatch, s => data.SongID = s);
            SetField(hymnalMatch, s => data.Hymnal = s);
            SetField(notesMatch, s => data.Notes = s);
            // GetGroup returns a non-null string here. "PlayOrder: V1, C" becomes "V1, C" and
            // splits into "V1" and " C", because the pieces are not trimmed.
            SetField(playOrderMatch, s => data.PlayOrder = s?.Split(',') ?? Array.Empty<string>());

            metadata = data;

            return true;
        }

        /// <summary>
        /// Returns whether the match succeeded; TryParse ignores the result.
        /// </summary>
        internal static bool SetField(Match match, Action<string> setField)
        {
            if (match.Success)
            {
                setField(GetGroup(match.Groups));

                return true;
            }

            return false;
        }

        internal static string GetGroup(GroupCollection groupCollection)
        {
            // Skips group 0, the whole match, then takes the first captured group that matched.
            // This picks whichever alternation branch succeeded, for example group 2 for "RALVAVIA
            // License #123". It returns an empty string when none matched.
            return groupCollection.OfType<Group>().Skip(1).FirstOrDefault(g => g.Success)?.Value.Trim() ?? string.Empty;
        }
    }
}
