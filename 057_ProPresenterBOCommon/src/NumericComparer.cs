using System.Collections;
using System.Collections.Generic;

namespace ProPresenter.BO.Common
{
	/// <summary>
	/// Provides a string comparer that has been accommodated so that two strings having different numbers will sort
	/// according to their place on the number line and not on by index of number characters within the string.  In other
	/// words, normal string sorting makes "3 Alone" come before "10 Alone" in an alphabetized list, when it 
	/// should obviously be the reverse.  This is the solution.
	/// </summary>
	public class NumericComparer : IComparer
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="NumericComparer"/> class.
		/// </summary>
		public NumericComparer()
		{
		}

		/// <summary>
		/// Compares the specified x.
		/// </summary>
		/// <param name="x">The x.</param>
		/// <param name="y">The y.</param>
		/// <returns></returns>
		public int Compare(object x, object y)
		{
			// Only two strings are compared naturally. Any other pair, including a null on either
			// side, returns -1 whichever way round the arguments come.
			if (x is string && y is string)
				return StringLogicalComparer.Compare((string)x, (string)y);
			else
				return -1;
		}
	}
}
