/*
 * Identifies a verse by its Book, Chapter and Verse objects. Equality requires all three parts to
 * match, and the hash is combined once at construction. The constructor is internal, so only this
 * assembly creates keys.
 */
using System;

namespace ProPresenter.Model.Bible
{
    public class VerseKey : IEquatable<VerseKey>
    {
        private Book _book;
        private Chapter _chapter;
        private Verse _verse;
        private int _hashCode;

        public Book Book
        {
            get
            {
                return _book;
            }
        }
        public Chapter Chapter
        {
            get
            {
                return _chapter;
            }
        }
        public Verse Verse
        {
            get
            {
                return _verse;
            }
        }

        internal VerseKey(Book book, Chapter chapter, Verse verse)
        {
            _book = book;
            _chapter = chapter;
            _verse = verse;

            // The fields are never reassigned, so this cached hash stays consistent with Equals.
            _hashCode = HashCodeHelper.GenerateHashCode(_book, _chapter, _verse);
        }

        public override int GetHashCode()
        {
            return _hashCode;
        }
        public override bool Equals(object obj)
        {
            return obj is VerseKey && Equals((VerseKey)obj);
        }
        public bool Equals(VerseKey key)
        {

            // Each part is compared with its own == operator; a null argument throws
            // NullReferenceException.
            return Book == key.Book && Chapter == key.Chapter && Verse == key.Verse;
        }
        public static bool operator ==(VerseKey a, VerseKey b)
        {
            // Here Equals(a, b) is the static object.Equals: two nulls are equal, one null is
            // unequal, and otherwise the overridden Equals(object) decides.
            return Equals(a, b);
        }
        public static bool operator !=(VerseKey a, VerseKey b)
        {
            return !Equals(a, b);
        }
    }
}
