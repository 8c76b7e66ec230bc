/*
 * Describes a color test pattern property, with a flag for whether alpha is allowed and a set of
 * default colors.
 */
using System.Collections.Generic;
using System.Windows.Media;


namespace ProPresenter.UI.ViewModels.TestPattern.Property
{
	public interface IColorPropertyVM : ITestPatternPropertyVM
	{
		public Color  Color      { get; set; }
		public bool   AllowAlpha { get; }

		public IEnumerable<Color>  DefaultColors { get; }
	}
}
