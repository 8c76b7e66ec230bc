/*
 * Identifies a verse by its Book, Chapter and Verse objects, which makes it the lookup key for
 * VerseCache. The hash is cached at construction from the hashes of those three parts.
 */
using System;
using Pro.Common.Utility;

namespace ProPresenter.DO.Bibles
{
    public sealed class VerseKey: IEquatable <VerseKey >
    {
        private readonly int _hashCode;

        public Book Book { get; }

        public Chapter Chapter { get; }

        public Verse Verse { get; }

        internal VerseKey(Book book, Chapter chapter, Verse verse)
        {
            Book = book;
            Chapter = chapter;
            Verse = verse;

            // The key's hash comes from the cached hashes of Book, Chapter and Verse, which are
            // themselves fixed at construction.
            _hashCode = HashCodeHelper.GenerateHashCode(Book, Chapter, Verse);
        }

        public override int GetHashCode() => _hashCode;

        public override bool Equals(object obj)
        {
            return obj is VerseKey key && Equals(key);
        }

        public bool Equals(VerseKey other)
        {
            // Each part is compared with its own == operator, so key equality follows the equality
            // rules of Book, Chapter and Verse.
            return !(other is null) &&
                Book == other.Book &&
                Chapter == other.Chapter &&
                Verse == other.Verse;
        }

        public static bool operator ==(VerseKey lhs, VerseKey rhs) => lhs.NullableEquals(rhs);

        public static bool operator !=(VerseKey lhs, VerseKey rhs) => !lhs.NullableEquals(rhs);
    }
}
