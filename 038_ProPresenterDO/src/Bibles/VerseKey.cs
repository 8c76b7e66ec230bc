namespace ProPresenter.DO.Bibles {
    using System;

    using Pro.Common.Utility;

    /// <summary>
    /// The unique identifier for a verse within a chapter within a book of a bible.
    /// </summary>
    public sealed class VerseKey : IEquatable<VerseKey> {
        /// <summary>
        /// The hash is taken once from Book, Chapter and Verse. It stays valid only while those
        /// objects' own hash codes do not change.
        /// </summary>
        internal VerseKey (Book book, Chapter chapter, Verse verse) {
            Book = book;
            Chapter = chapter;
            Verse = verse;

            _hashCode = HashCodeHelper.GenerateHashCode (Book, Chapter, Verse);
        }

        private readonly int _hashCode;

        /// <summary>
        /// The book that this verse belongs to.
        /// </summary>
        public Book Book { get; }

        /// <summary>
        /// The chapter that this verse belongs to.
        /// </summary>
        public Chapter Chapter { get; }

        /// <summary>
        /// The verse itself.
        /// </summary>
        public Verse Verse { get; }

        public override int GetHashCode ()
            => _hashCode;

        public override bool Equals (object obj)
            => obj is VerseKey key && Equals (key);

        /// <summary>
        /// Uses the == operators of Book, Chapter and Verse. For Verse that means start and end
        /// numbers, not SourceKey.
        /// </summary>
        public bool Equals (VerseKey other)
            => other != null && Book == other.Book && Chapter == other.Chapter && Verse == other.Verse;

        public static bool operator == (VerseKey lhs, VerseKey rhs)
            => lhs.NullableEquals (rhs);

        public static bool operator != (VerseKey lhs, VerseKey rhs)
            => !lhs.NullableEquals (rhs);
    }
}
