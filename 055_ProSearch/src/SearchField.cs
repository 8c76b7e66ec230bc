namespace Pro.Search
{
    public struct SearchField
    {
        public SearchField(string name, double weight, MatchType matchType)
        {
            Name = name;
            Weight = weight;
            MatchType = matchType;
            Analyzer = AnalyzerType.Standard;
            // Matches always gets exactly one entry copied from weight and matchType, so code that
            // reads only Matches behaves the same whichever constructor built the field.
            Matches = [new SearchMatch(weight, matchType)];
        }

        public SearchField(string name, double weight, MatchType matchType, AnalyzerType analyzer)
            : this(name, weight, matchType)
        {
            Analyzer = analyzer;
        }

        /// <summary>
        /// Several ways to match, best first; Weight and MatchType are the first one's.
        /// </summary>
        public SearchField(string name, AnalyzerType analyzer, params IEnumerable<SearchMatch> matches)
        {
            Name = name;
            Analyzer = analyzer;
            // ToArray snapshots the sequence; an empty one makes Matches[0] below throw
            // IndexOutOfRangeException.
            Matches = matches.ToArray();
            Weight = Matches[0].Weight;
            MatchType = Matches[0].MatchType;
        }
        
        public string Name { get; }
        public double Weight { get; }
        public MatchType MatchType { get; }
        public AnalyzerType Analyzer { get; }
        public IReadOnlyList<SearchMatch> Matches { get; }
    }
}
