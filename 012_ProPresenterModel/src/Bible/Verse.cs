/*
 * Represents a verse or verse range by start and end numbers; a single number means start and end
 * are equal. Ordering compares start numbers only, and the hash is computed once in the
 * constructor from both numbers.
 */
using System;

namespace ProPresenter.Model.Bible
{
    public class Verse : IComparable, IComparable<Verse>
    {
        private int _startNumber;
        private int _endNumber;
        private int _hashCode;
        /// <summary>
        /// Settable storage for the assembly; it takes no part in the hash or the ordering.
        /// </summary>
        private object _sourceKey = null;

        public int StartNumber
        {
            get
            {
                return _startNumber;
            }
        }
        public int EndNumber
        {
            get
            {
                return _endNumber;
            }
        }
        internal object SourceKey
        {
            get
            {
                return _sourceKey;
            }
            set
            {
                _sourceKey = value;
            }
        }

        /// <summary>
        /// Single-verse form, for example Verse(5) is the range 5 to 5.
        /// </summary>
        public Verse(int number) : this(number, number)
        {

        }

        public Verse(int startNumber, int endNumber)
        {
            _startNumber = startNumber;
            _endNumber = endNumber;

            // The fields are only set here, so the cached hash stays valid for the object's
            // lifetime.
            _hashCode = HashCodeHelper.GenerateHashCode(_startNumber, _endNumber);
        }

        #region IComparable Members

        public int CompareTo(object obj)
        {
            if (obj is Verse)
            {
                return CompareTo(obj as Verse);
            }
            else
            {
                // Any non-Verse argument, including null, compares as equal (0) instead of
                // throwing.
                return 0;
            }
        }

        #endregion

        #region IComparable<Verse> Members

        public int CompareTo(Verse other)
        {
            // Ranges with the same start compare equal, for example 3–5 and 3–3 give 0; a null
            // argument throws NullReferenceException.
            return StartNumber.CompareTo(other.StartNumber);
        }

        #endregion

        /// <summary>
        /// Equals is not overridden here, so two instances with the same range share a hash but
        /// compare unequal by Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return _hashCode;
        }
    }

}
