using ProPresenter.DO.Analytics.Events.TestPattern;

namespace ProPresenter.UI.TestPattern;

public static class TestPatternUIShownSourceExtensions
{
	public static TestPatternShownSource ToShownSource(this TestPatternUIShownSource source)
	{
		// Only ScreenConfiguration maps to TestPatternConfig. Every other value, including new
		// enum members, reports ProPresenter.
		return source == TestPatternUIShownSource.ScreenConfiguration
			? TestPatternShownSource.TestPatternConfig
			: TestPatternShownSource.ProPresenter;
	}
}
