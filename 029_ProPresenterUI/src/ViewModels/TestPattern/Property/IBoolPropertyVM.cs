/*
 * Describes a boolean test pattern property that also lists the properties depending on it.
 */
using System.Collections.Generic;


namespace ProPresenter.UI.ViewModels.TestPattern.Property
{
	public interface IBoolPropertyVM : ITestPatternPropertyVM
	{
		public bool  Value  { get; set; }

		public IEnumerable<ITestPatternPropertyVM>  DependentProperties  { get; }
	}
}
