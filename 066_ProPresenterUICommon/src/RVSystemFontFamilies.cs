using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;

namespace ProPresenter.UI.Common
{
    /// <summary>
    /// List of font families that work.
    /// </summary>
    public class RVSystemFontFamilies : IEnumerable<FontFamily>, IEnumerator<FontFamily>
    {
        #region private data members

        /// <summary>
        /// The sort runs on the first MoveNext and orders by Source with the default,
        /// culture-sensitive string comparer.
        /// </summary>
        private IEnumerator<FontFamily> _systemFontFamilies = Fonts.SystemFontFamilies.OrderBy((FontFamily fontFamily) =>
        {
            return fontFamily.Source;
        }).GetEnumerator();

        #endregion private data members

        #region IEnumerable implementation

        IEnumerator IEnumerable.GetEnumerator()
        {
            // Returns this same instance, so every enumeration shares one position and one
            // underlying enumerator.
            return this;
        }

        #endregion IEnumerable implementation

        #region IEnumerator<FontFamily> implementation

        /// <summary>
        /// Returns current font family.
        /// </summary>
        public FontFamily Current
        {
            get { return _systemFontFamilies.Current; }
        }

        /// <summary>
        /// Disposes enumerator.
        /// </summary>
        public void Dispose()
        {
            _systemFontFamilies.Dispose();
        }

        /// <summary>
        /// Returns current object.
        /// </summary>
        object IEnumerator.Current
        {
            get { return _systemFontFamilies.Current; }
        }

        /// <summary>
        /// Makes next object current.
        /// </summary>
        public bool MoveNext()
        {
            // Skips fonts for which RVFontHelper.IsValidFont returns false, until a valid one or
            // the end of the sorted list is reached.
            bool moveNext = _systemFontFamilies.MoveNext();

            while (moveNext && !RVFontHelper.IsValidFont(_systemFontFamilies.Current))
            {
                // Loop until a valid font is found...
                moveNext = _systemFontFamilies.MoveNext();
            }

            return moveNext;
        }

        /// <summary>
        /// Resets the enumerator.
        /// </summary>
        public void Reset()
        {
            _systemFontFamilies.Reset();
        }

        /// <summary>
        /// Returns enumerator object.
        /// </summary>
        public IEnumerator<FontFamily> GetEnumerator()
        {
            // foreach disposes the returned instance at the end, which disposes the sorted
            // enumerator too.
            return this;
        }

        #endregion IEnumerator<FontFamily> implementation
    }
}
