/*
 * Models a verse that covers an inclusive range of numbers, with a single verse as a one-number
 * range. Verses order by start number, while equality and the cached hash use both ends.
 */
using System;
using Pro.Common.Utility;

namespace ProPresenter.DO.Bibles
{
    public class Verse : IComparable, IComparable<Verse>, IEquatable<Verse>
    {
        private readonly int _hashCode;

        /// <summary>
        /// A single verse n is the range n to n, so GetVerse-style range checks treat both kinds of
        /// verse alike.
        /// </summary>
        public Verse(int number) : this(number, number)
        {
        }

        public Verse(int startNumber, int endNumber)
        {
            StartNumber = startNumber;
            EndNumber = endNumber;

            _hashCode = HashCodeHelper.GenerateHashCode(StartNumber, EndNumber);
        }

        public int StartNumber { get; }

        public int EndNumber { get; }

        /// <summary>
        /// SourceKey is settable from inside the assembly and takes no part in equality, hashing or
        /// ordering.
        /// </summary>
        internal object SourceKey { get; set; }

        public int CompareTo(object obj)
        {
            if (!(obj is Verse verse))
            {
                return 1;
            }

            return CompareTo(verse);
        }

        /// <summary>
        /// Ordering uses only StartNumber, so verses 2 and 2-3 compare as equal here yet are
        /// unequal under Equals. A null other returns 1.
        /// </summary>
        public int CompareTo(Verse other) => StartNumber.CompareTo(other?.StartNumber);

        public override int GetHashCode() => _hashCode;

        public override bool Equals(object obj)
        {
            return obj is Verse verse && Equals(verse);
        }

        public bool Equals(Verse other)
        {
            return !(other is null) &&
                StartNumber == other.StartNumber &&
                EndNumber == other.EndNumber;
        }

        public static bool operator ==(Verse lhs, Verse rhs) => lhs.NullableEquals(rhs);

        public static bool operator !=(Verse lhs, Verse rhs) => !lhs.NullableEquals(rhs);
    }
}
