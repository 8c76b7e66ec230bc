/*
 * Wraps the logo flag in a UiPreferencesEvent and hands it to EventPublisher.
 */
using Pro.DO.Analytics;

namespace ProPresenter.DO.Analytics.Events.UIPreferences;

public class UiPreferencesAnalyticEventsPublisher : IUiPreferencesAnalyticEventsPublisher
{
    public void HasLogo(bool hasLogo)
    {
        EventPublisher.Publish(new UiPreferencesEvent(hasLogo));
    }
}
