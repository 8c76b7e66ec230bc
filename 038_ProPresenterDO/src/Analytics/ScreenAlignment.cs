/*
 * Screen layout for analytics: full, fixed grids, or Custom.
 */
namespace ProPresenter.DO.Analytics
{
	public enum ScreenAlignment
	{
		Full,
		TwoByOne,
		TwoByTwo,
		ThreeByOne,
		Custom
	}
}
