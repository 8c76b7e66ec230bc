namespace ProPresenter.DO.Bibles {
    /// <summary>
    /// The content of a verse within a chapter within a book of a bible.
    /// </summary>
    /// <remarks>Stores enough metadata to access the text and know the related metadata.</remarks>
    public class VerseContent {
        /// <summary>
        /// Only this assembly creates these, pairing a key with its loaded content. Neither
        /// argument is checked for null.
        /// </summary>
        internal VerseContent (VerseKey key, Content content) {
            Key = key;
            Content = content;
        }

        /// <summary>
        /// The key for this verse which represents its unique identifier within bible.
        /// </summary>
        public VerseKey Key { get; }

        /// <summary>
        /// The actual content of this verse.
        /// </summary>
        public Content Content { get; }
    }
}
