/*
 * A test pattern property whose value is a FontInfo font.
 */
using Pro.Text;

namespace ProPresenter.DO.TestPattern.Properties;

public interface IFontProperty : ITestPatternProperty
{
	public FontInfo Font { get; set; }
}
