/*
 * A test pattern property whose value is picked from a list of strings by its index.
 */
using System.Collections.Generic;


namespace ProPresenter.UI.ViewModels.TestPattern.Property
{
	public interface ISelectorPropertyVM : ITestPatternPropertyVM
	{
		public IEnumerable<string>  Values         { get; }
		/// <summary>
		/// A position in Values.
		/// </summary>
		public int                  SelectedIndex  { get; set; }
	}
}
