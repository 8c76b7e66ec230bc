/*
 * Identifies a single verse by book index, chapter number and verse number, with value equality, a
 * cached hash and ordering by book, then chapter, then verse.
 */
namespace ProPresenter.DO.Bibles {
    using System;

    using Pro.Common.Utility;

    internal class SingleVerseKey (int bookIndex, int chapterNumber, int verseNumber): IComparable, IComparable<SingleVerseKey>, IEquatable<SingleVerseKey> {
        /// <summary>
        /// Computed once from the three constructor values, which never change afterwards, so it
        /// stays consistent with Equals.
        /// </summary>
        private readonly int _hashCode = HashCodeHelper.GenerateHashCode (bookIndex, chapterNumber, verseNumber);

        public int BookIndex { get; } = bookIndex;

        public int ChapterNumber { get; } = chapterNumber;

        public int VerseNumber { get; } = verseNumber;

        public int CompareTo (object obj)
            => obj is SingleVerseKey key ? CompareTo (key) : 1;

        public int CompareTo (SingleVerseKey other) {
            // other?.BookIndex is an int? passed as object; when other is null, int.CompareTo
            // returns 1, so a null key sorts first. Example: (1,2,5) against (1,3,1) ties on book,
            // then 2 < 3 gives a negative result.
            int comparisonResult = BookIndex.CompareTo (other?.BookIndex);

            if (comparisonResult == 0) {
                comparisonResult = ChapterNumber.CompareTo (other?.ChapterNumber);
            }

            if (comparisonResult == 0) {
                comparisonResult = VerseNumber.CompareTo (other?.VerseNumber);
            }

            return comparisonResult;
        }

        public override int GetHashCode ()
            => _hashCode;

        public override bool Equals (object obj)
            => obj is SingleVerseKey key && Equals (key);

        public bool Equals (SingleVerseKey other)
            => other != null && BookIndex == other.BookIndex && ChapterNumber == other.ChapterNumber && VerseNumber == other.VerseNumber;

        public static bool operator == (SingleVerseKey lhs, SingleVerseKey rhs)
            => lhs.NullableEquals (rhs);

        public static bool operator != (SingleVerseKey lhs, SingleVerseKey rhs)
            => !lhs.NullableEquals (rhs);
    }
}
