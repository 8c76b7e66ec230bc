namespace ProPresenter.DO.Bibles {
    using Pro.Text;

    /// <summary>
    /// A search result set from searching a bible for a phrase.
    /// </summary>
    /// <param name="content">The content that the result was found within.</param>
    /// <param name="keywordRange">The range within the content that matches the query.</param>
    /// <param name="passageText">
    /// The formatted version of the text stored within the bible that the user can see, formatted appropriately for
    /// display.
    /// </param>
    public class SearchResult (VerseContent content, Range[] keywordRange, string passageText) {
        /// <summary>
        /// The verse that was searched.
        /// </summary>
        public VerseContent Verse { get; } = content;

        /// <summary>
        /// The text within the bible that was created from the original text being modified for display.
        /// </summary>
        public string PassageText { get; } = passageText;

        /// <summary>
        /// A range array containing each match of the result with the passage text.
        /// </summary>
        public Range[] KeywordRanges { get; } = keywordRange ?? [];
    }
}
