namespace Pro.Search
{
    /// <summary>
    /// How a field's text and the search term are cut into words before matching.
    /// </summary>
    public enum AnalyzerType
    {
        /// <summary>Words of letters and digits, compared ignoring case.</summary>
        Standard,
        /// <summary>As Standard.</summary>
        Basic,
        /// <summary>As Standard.</summary>
        Simple,
        /// <summary>As Standard.</summary>
        Sordino,
        /// <summary>Words compared with their case.</summary>
        StandardCasing,
        /// <summary>Words compared ignoring case and accents ("é" matches "e").</summary>
        Enhanced,
    }
}
