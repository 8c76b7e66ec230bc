namespace ProPresenter.DO.MediaShout
{
    using System;
    using System.Linq;
    using System.Text.RegularExpressions;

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

            // Succeeds as soon as any one label is found; text with no recognised label returns
            // false and leaves metadata null.
            if (!MetadataRegex.IsMatch(text))
            {
                return false;
            }

            // A label that appears more than once keeps its earliest line. PlayOrder is split on
            // commas without trimming, so "A, B" gives "A" and " B", and a missing PlayOrder gives
            // one empty entry.
            var matches = MetadataRegex.Matches(text).Cast<Match>();

            string getValue(GroupCollection groupCollection)
            {
                // Group 0 is the whole match and is skipped. Since only one alternative can match,
                // the first successful group is that label's capture. A null collection, meaning
                // the label was not found, yields an empty string.
                return groupCollection?.OfType<Group>().Skip(1).FirstOrDefault(g => g.Success)?.Value.Trim() ?? String.Empty;
            }

            // Fields are assigned by the label's capture group, so the text may list them in any
            // order and may omit some of them.
            metadata = new Metadata()
            {
                Title = getValue(matches.FirstOrDefault(m => m.Groups[1].Success)?.Groups),
                Author = getValue(matches.FirstOrDefault(m => m.Groups[2].Success)?.Groups),
                Copyright = getValue(matches.FirstOrDefault(m => m.Groups[3].Success)?.Groups),
                RALVAVIA = getValue(matches.FirstOrDefault(m => m.Groups[4].Success)?.Groups),
                SongID = getValue(matches.FirstOrDefault(m => m.Groups[5].Success)?.Groups),
                Hymnal = getValue(matches.FirstOrDefault(m => m.Groups[6].Success)?.Groups),
                Notes = getValue(matches.FirstOrDefault(m => m.Groups[7].Success)?.Groups),
                PlayOrder = getValue(matches.FirstOrDefault(m => m.Groups[8].Success)?.Groups)?.Split(',') ?? Array.Empty<string>(),
            };

            return true;
        }
    }
}
