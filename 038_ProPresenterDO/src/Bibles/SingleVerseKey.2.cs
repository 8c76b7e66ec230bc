/*
 * Identifies a single verse by plain numbers (book index, chapter and verse) rather than by object
 * references. Keys sort in reading order, and value equality plus a hash cached at construction
 * make them usable as dictionary keys or in sorted sets.
 */
using System;
using Pro.Common.Utility;

namespace ProPresenter.DO.Bibles
{
    class SingleVerseKey : IComparable, IComparable<SingleVerseKey>, IEquatable<SingleVerseKey>
    {
        private readonly int _hashCode;

        public int BookIndex { get; }

        public int ChapterNumber { get; }

        public int VerseNumber { get; }

        public SingleVerseKey(int bookIndex, int chapterNumber, int verseNumber)
        {
            BookIndex = bookIndex;
            ChapterNumber = chapterNumber;
            VerseNumber = verseNumber;

            // The hash is taken once because all three numbers are read-only.
            _hashCode = HashCodeHelper.GenerateHashCode(BookIndex, ChapterNumber, VerseNumber);
        }

        public int CompareTo(object obj)
        {
            // Any non-SingleVerseKey object, null included, compares as smaller, giving 1.
            if (!(obj is SingleVerseKey key))
            {
                return 1;
            }

            return CompareTo(key);
        }

        /// <summary>
        /// Compares book first, then chapter, then verse, moving on only while the earlier parts
        /// tie. Comparing (1,2,5) with (1,3,1) ties on book, then gives a negative result at
        /// chapter 2 against 3, so the verse numbers are never checked. A null other makes the
        /// first comparison return 1, and that result is kept.
        /// </summary>
        public int CompareTo(SingleVerseKey other)
        {
            var value = 0;

            value = BookIndex.CompareTo(other?.BookIndex);
            if (value == 0)
            {
                value = ChapterNumber.CompareTo(other?.ChapterNumber);
            }
            if (value == 0)
            {
                value = VerseNumber.CompareTo(other?.VerseNumber);
            }

            return value;
        }

        public override int GetHashCode() => _hashCode;

        public override bool Equals(object obj)
        {
            return obj is SingleVerseKey key && Equals(key);
        }

        public bool Equals(SingleVerseKey other)
        {
            return !(other is null) &&
                BookIndex == other.BookIndex &&
                ChapterNumber == other.ChapterNumber &&
                VerseNumber == other.VerseNumber;
        }

        public static bool operator ==(SingleVerseKey lhs, SingleVerseKey rhs) => lhs.NullableEquals(rhs);

        public static bool operator !=(SingleVerseKey lhs, SingleVerseKey rhs) => !lhs.NullableEquals(rhs);
    }
}
