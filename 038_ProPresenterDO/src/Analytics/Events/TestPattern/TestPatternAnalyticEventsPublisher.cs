/*
 * Publishes that a test pattern was shown by wrapping the given source in a TestPatternShownEvent
 * and handing it to the shared EventPublisher.
 */
using Pro.DO.Analytics;

namespace ProPresenter.DO.Analytics.Events.TestPattern;

public class TestPatternAnalyticEventsPublisher : ITestPatternAnalyticEventsPublisher
{
    public void Shown(TestPatternShownSource source)
    {
        EventPublisher.Publish(new TestPatternShownEvent(source));
    }
}
