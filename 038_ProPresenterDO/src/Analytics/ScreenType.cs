/*
 * Screen configuration kind: single, mirrored, edge blend or grouped.
 */
namespace ProPresenter.DO.Analytics
{
	public enum ScreenType
	{
		Single,
		Mirrored,
		EdgeBlend,
		Grouped
	}
}
