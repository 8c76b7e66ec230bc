using System;

namespace ProPresenter.Model.Bible
{
    /// <summary>
    /// A chapter of a book of the Bible.
    /// </summary>
    public class Chapter : IComparable, IComparable<Chapter>
    {
        #region Members

        #region _number

        /// <summary>
        /// The number of the chapter.
        /// </summary>
        private int _number;

        #endregion

        #region _verses

        /// <summary>
        /// The verses of the chapter.
        /// </summary>
        private Verse[] _verses;

        #endregion

        #endregion

        #region Properties

        #region Number

        /// <summary>
        /// Gets the number of the chapter.
        /// </summary>
        public int Number
        {
            get
            {
                return _number;
            }
        }

        #endregion

        #region Verses

        /// <summary>
        /// Gets the verses of the chapter.
        /// </summary>
        public Verse[] Verses
        {
            get
            {
                return _verses;
            }
        }

        #endregion

        #endregion

        #region Methods

        #region Constructor

        /// <summary>
        /// Initializes a new instance of Chapter.
        /// </summary>
        /// <param name="number">The number of the chapter.</param>
        /// <param name="verses">The verses of the chapter.</param>
        public Chapter(int number, Verse[] verses)
        {
            _number = number;
            _verses = verses;
        }

        #endregion

        #region CompareTo

        /// <see cref="IComparable.CompareTo"/>
        public int CompareTo(Object obj)
        {
            // A null or non-Chapter argument compares as equal instead of throwing.
            Chapter chapter = (obj as Chapter);

            if (chapter == null)
            {
                return 0;
            }

            return CompareTo(chapter);
        }

        /// <see cref="IComparable&lt;T&gt;.CompareTo"/>
        public int CompareTo(Chapter other)
        {
            // Orders by chapter number only, and other must not be null.
            return this.Number.CompareTo(other.Number);
        }

        /// <see cref="Object.GetHashCode"/>
        public override int GetHashCode()
        {
            // Equals is not overridden, so equality stays by reference, and hashing the number
            // agrees with that.
            int hash = _number.GetHashCode();

            return hash;
        }

        #endregion

        #endregion
    }
}
