using ProPresenter.DO.Analytics.Events.TestPattern;

namespace ProPresenter.UI.TestPattern;

public static class TestPatternUIShownSourceExtensions
{
	public static TestPatternShownSource ToShownSource(this TestPatternUIShownSource source)
	{
		// Only ScreenConfiguration maps to ScreenConfiguration. Every other value, including new
		// enum members, reports ApplicationMenu.
		return source == TestPatternUIShownSource.ScreenConfiguration
			? TestPatternShownSource.ScreenConfiguration
			: TestPatternShownSource.ApplicationMenu;
	}
}
