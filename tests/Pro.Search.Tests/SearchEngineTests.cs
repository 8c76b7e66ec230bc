/*
 * Subclasses the search engine with fixed field rules, indexes four songs into a fresh temp
 * folder, and checks ranking by field weights, reuse of a stored index only when IndexVersion
 * matches, and exact phrase matching. Each test deletes its own folder in finally, so no index
 * outlives the run.
 */
using Pro.Search;

namespace Pro.Search.Tests;

public class SearchEngineTests
{
    /// <summary>
    /// Title uses the Enhanced analyzer with two rules, a front prefix worth 0.85 and any term
    /// prefix worth 0.7. Author is analysed simply and adds 0.05 for an exact term.
    /// </summary>
    private sealed class SongEngine(string storagePath, int version = 1) : SearchEngine(storagePath,
    [
        new SearchField("Title", AnalyzerType.Enhanced, new SearchMatch(0.85, MatchType.TermPrefixFront), new SearchMatch(0.7, MatchType.TermPrefix)),
        new SearchField("Author", 0.05, MatchType.TermExact, AnalyzerType.Simple),
    ])
    {
        protected override int IndexVersion => version;

        /// <summary>
        /// The indexer calls the delegate with each id and field name; any field other than Title
        /// is given the author.
        /// </summary>
        public void Index(Dictionary<string, (string Title, string Author)> songs) =>
            IndexRange(songs.Keys, (id, field) => field == "Title" ? songs[id].Title : songs[id].Author);

        /// <summary>
        /// Results map the stored id back to itself.
        /// </summary>
        public SearchResult<string>[] Find(string term) => Search(term, id => id);
    }

    private static readonly Dictionary<string, (string, string)> Songs = new()
    {
        ["1"] = ("Amazing Grace", "John Newton"),
        ["2"] = ("Grace Alone", "Scott Wesley Brown"),
        ["3"] = ("Été de grâce", "Grace Newton"),
        ["4"] = ("How Great Thou Art", "Carl Boberg"),
    };

    [Fact]
    public void RanksMatchesByFieldWeights()
    {
        var path = Path.Combine(Path.GetTempPath(), "search-" + Guid.NewGuid().ToString("N"));
        try
        {
            var engine = new SongEngine(path);
            engine.Index(Songs);

            var results = engine.Find("grace");
            // "3" matches with folded accents and adds its author's exact match.
            Assert.Equal(["2", "3", "1"], results.Select(r => r.Item));
            // Worked: "2" scores 0.85 because its title starts with grace; "3" scores 0.7 for a
            // later title term plus 0.05 for its author, giving 0.75; "1" scores 0.7. Rounding
            // hides float error in sums such as 0.7 + 0.05.
            Assert.Equal([0.85, 0.75, 0.7], results.Select(r => Math.Round(r.Score, 6)));
            // Only song 1 has a title starting with "amazing" and also an author named Newton.
            // Song 3 matches newton only through its author, so its score stays at or below 0.7.
            Assert.Equal(["1"], engine.Find("newton amazing").Where(r => r.Score > 0.7).Select(r => r.Item));
        }
        finally
        {
            Directory.Delete(path, true);
        }
    }

    [Fact]
    public void KeepsTheIndexOnDiskOnlyForTheSameVersion()
    {
        var path = Path.Combine(Path.GetTempPath(), "search-" + Guid.NewGuid().ToString("N"));
        try
        {
            // This engine builds the index and stores it under path.
            new SongEngine(path).Index(Songs);
            // A new instance with the same version finds the three grace songs without indexing,
            // so the stored index is read back.
            Assert.Equal(3, new SongEngine(path).Find("grace").Length);
            // Version 2 over the same folder finds nothing, so an index stored with another
            // version is not used.
            Assert.Empty(new SongEngine(path, version: 2).Find("grace"));
        }
        finally
        {
            Directory.Delete(path, true);
        }
    }

    /// <summary>
    /// Indexes only Title, with an exact phrase rule at weight 1.0.
    /// </summary>
    private sealed class PhraseEngine(string storagePath) : SearchEngine(storagePath,
        [new SearchField("Title", 1.0, MatchType.PhraseExact, AnalyzerType.Simple)])
    {
        protected override int IndexVersion => 1;

        public SearchResult<string>[] Find(string term, Dictionary<string, (string Title, string)> songs)
        {
            // Reindexes on every Find before searching.
            IndexRange(songs.Keys, (id, _) => songs[id].Title);
            return Search(term, id => id);
        }
    }

    [Fact]
    public void MatchesAPhraseOnlyWhereTheFieldHoldsItsWordsInOrder()
    {
        var path = Path.Combine(Path.GetTempPath(), "search-" + Guid.NewGuid().ToString("N"));
        try
        {
            var engine = new PhraseEngine(path);
            // Only song 4's title holds "great" followed directly by "thou".
            Assert.Equal(["4"], engine.Find("great thou", Songs).Select(r => r.Item));
            // A phrase longer than every field matches none.
            Assert.Empty(engine.Find("how sweet the sound", Songs));
        }
        finally
        {
            Directory.Delete(path, true);
        }
    }
}
