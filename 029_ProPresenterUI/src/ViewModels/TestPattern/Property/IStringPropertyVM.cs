/*
 * Describes a text test pattern property with minimum and maximum character counts.
 */
namespace ProPresenter.UI.ViewModels.TestPattern.Property
{
	public interface IStringPropertyVM : ITestPatternPropertyVM
	{
		public string  Value    { get; set; }
		public int     MinChars { get; }
		public int     MaxChars { get; }
	}
}
