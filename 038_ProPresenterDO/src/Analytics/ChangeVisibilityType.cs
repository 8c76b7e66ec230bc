/*
 * Shown or Hidden visibility change; Shown is the zero default.
 */
namespace ProPresenter.DO.Analytics
{
	public enum ChangeVisibilityType
	{
		Shown,
		Hidden
	}
}
