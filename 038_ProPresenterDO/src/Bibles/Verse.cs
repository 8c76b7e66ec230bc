namespace ProPresenter.DO.Bibles {
    using System;

    using Pro.Common.Utility;

    /// <summary>
    /// A verse within a chapter of a given book.
    /// </summary>
    /// <param name="startNumber">The verse number (greater then 0) that this verse starts at.</param>
    /// <param name="endNumber">The verse number (greater then or equal to <see paramref="startNumber"/>) that this verse ends at.</param>
    public class Verse (int startNumber, int endNumber) : IComparable, IComparable<Verse>, IEquatable<Verse> {
        /// <summary>
        /// A single verse starts and ends at the same number; for example, Verse(5) covers 5–5.
        /// </summary>
        public Verse (int number)
            : this (number, number) { }

        /// <summary>
        /// Built from the same two numbers that Equals compares, so equal verses hash alike.
        /// </summary>
        private readonly int _hashCode = HashCodeHelper.GenerateHashCode (startNumber, endNumber);

        public int StartNumber { get; } = startNumber;

        public int EndNumber { get; } = endNumber;

        /// <summary>
        /// Row key of this verse in its source database. It is not part of equality, hashing or
        /// ordering.
        /// </summary>
        internal object SourceKey { get; set; } = null;

        public int CompareTo (object obj)
            => obj is Verse v ? CompareTo (v) : 1;

        /// <summary>
        /// Ordering looks only at StartNumber, so 3–5 and 3–3 compare as 0 while Equals returns
        /// false for them.
        /// </summary>
        public int CompareTo (Verse other)
            => StartNumber.CompareTo (other?.StartNumber);

        public override int GetHashCode ()
            => _hashCode;

        public override bool Equals (object obj)
            => obj is Verse v && Equals (v);

        public bool Equals (Verse other)
            => other != null && StartNumber == other.StartNumber && EndNumber == other.EndNumber;

        public static bool operator == (Verse lhs, Verse rhs)
            => lhs.NullableEquals (rhs);

        public static bool operator != (Verse lhs, Verse rhs)
            => !lhs.NullableEquals (rhs);
    }
}
