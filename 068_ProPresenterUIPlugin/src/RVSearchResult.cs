namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// Every field is a string, including the chapter, verse and book numbers.
    /// </summary>
    public class RVSearchResult
    {
        /// <summary>
        /// Gets and sets book name
        /// </summary>
        public string BookName { get; set; }

        /// <summary>
        /// Gets and sets chapter index
        /// </summary>
        public string ChapterIndex { get; set; }

        /// <summary>
        /// Gets and sets verse index
        /// </summary>
        public string VerseIndex { get; set; }

        /// <summary>
        /// Gets and sets verse text
        /// </summary>
        public string VerseText { get; set; }

        /// <summary>
        /// Gets and sets book number
        /// </summary>
        public string BookNumber { get; set; }

        /// <summary>
        /// Starts every field as empty so bindings and comparisons never see null.
        /// </summary>
        public RVSearchResult()
        {
            BookNumber = string.Empty;
            BookName = string.Empty;
            ChapterIndex = string.Empty;
            VerseIndex = string.Empty;
            VerseText = string.Empty;
        }
    }
}
