/*
 * A color test pattern property with an alpha-allowed flag and a set of default colors.
 */
using System.Windows.Media;

namespace ProPresenter.DO.TestPattern.Properties;

public interface IColorProperty : ITestPatternProperty
{
	public Color Color { get; set; }
	bool AllowAlpha { get; set; }
	IEnumerable<Color> DefaultColors { get; }
}
