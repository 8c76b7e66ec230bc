/*
 * A test pattern property that picks one string from Values by SelectedIndex.
 */
using System.Collections.Generic;

namespace ProPresenter.DO.TestPattern.Properties;

public interface ISelectorProperty : ITestPatternProperty
{
	int SelectedIndex { get; set; }
	IEnumerable<string> Values { get; set; }
}
