/*
 * Two view enums: main, folder or detail views, and six utility views.
 */
namespace ProPresenter.DO
{
	public enum ViewType
	{
		Main,
		Folder,
		Detail,
	}

	public enum UtilityViewType
	{
		Audio,
		Stage,
		Timers,
		Messages,
		Props,
		Macros,
	}
}
