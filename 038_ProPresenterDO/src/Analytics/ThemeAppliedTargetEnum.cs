/*
 * Where a theme was applied, as passed to IThemeAnalyiticEvents.Applied.
 */
namespace ProPresenter.DO.Analytics
{
	public enum ThemeAppliedTargetEnum
	{
		Unknown,
		SlideSelection,
		PresentationSelection,
	}
}
