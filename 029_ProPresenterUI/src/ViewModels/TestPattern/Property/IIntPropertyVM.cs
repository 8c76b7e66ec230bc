/*
 * Describes an integer test pattern property with a minimum, a maximum and units text.
 */
namespace ProPresenter.UI.ViewModels.TestPattern.Property
{
	public interface IIntPropertyVM : ITestPatternPropertyVM
	{
		public int     Value  { get; set; }
		public int     Min    { get; }
		public int     Max    { get; }
		public string  Units  { get; }
	}
}
