namespace ProPresenter.Model.Bible
{
    /// <summary>
    /// Stores content for a section of Bible text (usually a verse).
    /// </summary>
    public class Content
    {
        #region Members

        #region _text

        /// <summary>
        /// The text of the content.
        /// </summary>
        private string _text;

        #endregion

        #region _highlightRanges

        /// <summary>
        /// The ranges of text to highlight.
        /// </summary>
        private Range[] _highlightRanges;

        #endregion

        #endregion

        #region Properties

        #region Text

        /// <summary>
        /// Gets the text of the content.
        /// </summary>
        public string Text
        {
            get
            {
                return _text;
            }
        }

        #endregion

        #region HighlightRanges

        /// <summary>
        /// Gets the ranges of text to highlight.
        /// </summary>
        public Range[] HighlightRanges
        {
            get
            {
                // Returns the stored array itself, so a change made by one caller is seen by all.
                return _highlightRanges;
            }
        }

        #endregion

        #endregion

        #region Methods

        #region Constructor

        /// <summary>
        /// Initializes a new instance of Content.
        /// </summary>
        /// <param name="text">The text of the content.</param>
        /// <param name="highlightRanges">The ranges of text to highlight.</param>
        public Content(string text, Range[] highlightRanges = null)
        {
            // A missing range list becomes an empty array, so readers can iterate without a null
            // check.
            if (highlightRanges == null)
            {
                highlightRanges = new Range[0];
            }

            // Text is kept as given. Search calls methods on it, so loaders need to pass a
            // non-null string.
            _text = text;
            _highlightRanges = highlightRanges;
        }

        #endregion

        #endregion

    }
}
