/*
 * Collapsed or Expanded state; Collapsed is the zero default.
 */
namespace ProPresenter.DO.Analytics
{
	public enum CollapseState
	{
		Collapsed,
		Expanded
	}
}
