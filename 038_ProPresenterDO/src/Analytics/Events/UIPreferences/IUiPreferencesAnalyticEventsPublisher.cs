/*
 * Records whether a logo is set in the interface preferences.
 */
namespace ProPresenter.DO.Analytics.Events.UIPreferences
{
	public interface IUiPreferencesAnalyticEventsPublisher
    {
		void HasLogo(bool hasLogo);
    }
}
