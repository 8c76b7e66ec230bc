namespace ProPresenter.DO.MediaShout
{
    using System;
    using System.Linq;
    using System.Text.RegularExpressions;

    /// <summary>
    /// Song details read from imported song text, one labelled field per line.
    /// </summary>
    public class Metadata
    {
        public string Title { get; private set; }
        public string Author { get; private set; }
        public string Copyright { get; private set; }
        public string RALVAVIA { get; private set; }
        public string SongID { get; private set; }
        public string Notes { get; private set; }
        public string Hymnal { get; private set; }
        public string[] PlayOrder { get; private set; }

        private static readonly Regex MetadataRegex = new Regex(
            "Title:(.*)" +
            "|Author:(.*)" +
            "|Copyright:.*(\\d{4})" +
            "|RALVAVIA:(.*)" +
            "|Song ID:(.*)" +
            "|Hymnal:(.*)" +
            "|Notes:(.*)" +
            "|PlayOrder:(.*)", RegexOptions.Multiline | RegexOptions.Compiled);

        public static bool TryParse(string text, out Metadata metadata)
        {
            metadata = null;

            if (!MetadataRegex.IsMatch(text))
            {
                return false;
            }

            var matches = MetadataRegex.Matches(text).Cast<Match>();

            string getValue(GroupCollection groupCollection)
            {
                // Group 0 is the whole match, so it is skipped. The value comes from the first
                // capture group that took part in the match.
                return groupCollection?.OfType<Group>().Skip(1).FirstOrDefault(g => g.Success)?.Value.Trim() ?? String.Empty;
            }

            // Fields are assigned by the position of each match, not by its label. The text must
            // list them in this exact order, or values land in the wrong properties.
            metadata = new Metadata()
            {
                Title = getValue(matches.ElementAtOrDefault(0)?.Groups),
                Author = getValue(matches.ElementAtOrDefault(1)?.Groups),
                Copyright = getValue(matches.ElementAtOrDefault(2)?.Groups),
                RALVAVIA = getValue(matches.ElementAtOrDefault(3)?.Groups),
                SongID = getValue(matches.ElementAtOrDefault(4)?.Groups),
                Hymnal = getValue(matches.ElementAtOrDefault(5)?.Groups),
                Notes = getValue(matches.ElementAtOrDefault(6)?.Groups),
                PlayOrder = getValue(matches.ElementAtOrDefault(7)?.Groups)?.Split(',') ?? Array.Empty<string>(),
            };

            return true;
        }
    }
}
