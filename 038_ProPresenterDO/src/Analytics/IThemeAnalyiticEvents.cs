/*
 * Records the theme view being shown and where a theme was applied.
 */
namespace ProPresenter.DO.Analytics
{
	public interface IThemeAnalyiticEvents
	{
		void Shown();
		void Applied(ThemeAppliedTargetEnum target);
	}
}
