/*
 * Records the test pattern being shown, from the application menu or screen configuration.
 */
using DO = ProPresenter.DO;

namespace ProPresenter.DO.Analytics.Events.TestPattern
{
	public enum TestPatternShownSource
	{
		ApplicationMenu,
		ScreenConfiguration,
	}

	public interface ITestPatternAnalyticEventsPublisher
	{
		void Shown(TestPatternShownSource source);
	}
}
