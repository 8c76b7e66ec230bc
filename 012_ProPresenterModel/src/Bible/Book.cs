namespace ProPresenter.Model.Bible
{
    /// <summary>
    /// A book of the Bible.
    /// </summary>
    public class Book
    {
        #region Members

        #region _name

        /// <summary>
        /// The name of the book.
        /// </summary>
        private string _name;

        #endregion

        #region _chapters

        /// <summary>
        /// The chapters of the book.
        /// </summary>
        private Chapter[] _chapters;

        #endregion

        #endregion

        #region Properties
        
        #region Name

        /// <summary>
        /// Gets the name of the book.
        /// </summary>
        public string Name
        {
            get
            {
                return _name;
            }
        }

        #endregion

        #region Chapters

        /// <summary>
        /// Gets the chapters of the book.
        /// </summary>
        public Chapter[] Chapters
        {
            get
            {
                return _chapters;
            }
        }

        #endregion

        #endregion

        #region Methods

        #region Constructor

        /// <summary>
        /// Initializes a new Book.
        /// </summary>
        /// <param name="name">The name of the book.</param>
        /// <param name="chapters">The chapters of the book.</param>
        public Book(string name, Chapter[] chapters)
        {
            // Name needs to be non-null, since GetHashCode calls a method on it.
            _name = name;
            _chapters = chapters;
        }

        #endregion

        /// <see cref="Object.GetHashCode"/>
        public override int GetHashCode()
        {
            // Equals is not overridden, so books are equal only by reference, and a name-based
            // hash agrees with that. Two books with the same name share a hash.
            int hash = _name.GetHashCode();

            return hash;
        }

        #endregion
    }
}
