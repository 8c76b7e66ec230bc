namespace Pro.Search
{
    /// <summary>
    /// One hit: the item its id resolved to (null when it resolved to nothing) and its score.
    /// </summary>
    public class SearchResult<T>
    {
        public SearchResult(T? item, double score)
        {
            Item = item;
            Score = score;
        }

        public T? Item { get; }
        public double Score { get; }
    }
}
