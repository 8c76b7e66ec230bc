namespace Pro.Search
{
    /// <summary>
    /// Immutable value type: all members are get-only and set once by the constructor.
    /// </summary>
    public struct SearchField
    {
        /// <summary>
        /// Arguments are stored as given, with no null or range checks.
        /// </summary>
        public SearchField(string name, double weight, MatchType matchType)
        {
            Name = name;
            Weight = weight;
            MatchType = matchType;
        }
        
        public string Name { get; }
        public double Weight { get; }
        public MatchType MatchType { get; }
    }
}
