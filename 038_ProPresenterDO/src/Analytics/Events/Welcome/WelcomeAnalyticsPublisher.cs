/*
 * Welcome screen analytics: where it was launched from, migration, sample content download,
 * configuration help, and which community, tutorial, knowledge base, blog and social pages were
 * viewed.
 */
namespace ProPresenter.DO.Analytics.Events.Welcome
{
	public enum WelcomeToProPresenterLaunchLocation
	{
		FirstLaunch,
		ApplicationMenu,
	}

	public interface IWelcomeAnalyticEventsPublisher
	{
		void Shown(WelcomeToProPresenterLaunchLocation launchLocation);
		void MigrationExecuted();
		void ScreenConfigurationHelp();
		void DownloadSampleContent();
		void UserGroupViewed();
		void TutorialsViewedEvent();
		void KnowledgeBaseViewedEvent();
		void BlogViewedEvent();
		void InstagramViewedEvent();
		void FacebookViewedEvent();
	}
}
