/*
 * Describes a test pattern property whose value is a settable font.
 */
using Pro.Text;


namespace ProPresenter.UI.ViewModels.TestPattern.Property
{
	public interface IFontPropertyVM : ITestPatternPropertyVM
	{
		public FontInfo  Font  { get; set; }
	}
}
