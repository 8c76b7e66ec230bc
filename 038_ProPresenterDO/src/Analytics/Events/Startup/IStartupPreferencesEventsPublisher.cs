using ProPresenter.DO.Preferences;

namespace ProPresenter.DO.Analytics.Events.Startup
{
	public interface IStartupPreferencesEventsPublisher
	{
		/// <summary>
		/// Same parameters and order as the implementing publisher; keep both in step.
		/// </summary>
		void StartupPreferences(
			bool houseOfWorship,
			bool customLogo,

			bool copyrightEnabled,
			CopyRightStyleValue copyrightStyle,
			bool copyrightHasLicense,

			RenderModeValue renderMode,
			bool suppressAutoStart,
			bool manageMediaAutomatically,
			bool searchPathsRelink,

			UpdateChannelValue updateChannel);
	}
}
