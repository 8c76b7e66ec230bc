namespace Pro.Search
{
    /// <summary>
    /// One way a field can match a term, and the score it adds when it does.
    /// </summary>
    public readonly struct SearchMatch
    {
        public SearchMatch(double weight, MatchType matchType)
        {
            Weight = weight;
            MatchType = matchType;
        }

        public double Weight { get; }
        public MatchType MatchType { get; }
    }
}
