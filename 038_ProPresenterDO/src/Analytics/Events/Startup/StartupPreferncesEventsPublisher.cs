/*
 * Reports the startup preference snapshot by packing every argument into one
 * StartupPreferencesEvent and passing it to EventPublisher.Publish. The class holds no state, so
 * each call publishes exactly one event.
 */
using ProPresenter.DO.Preferences;

namespace ProPresenter.DO.Analytics.Events.Startup
{
	/// <summary>
	/// Common perference/startup events
	/// </summary>
	public class StartupPreferncesEventsPublisher : IStartupPreferencesEventsPublisher
	{
		public void StartupPreferences(
			bool houseOfWorship,
			bool customLogo,

			bool copyrightEnabled,
			CopyRightStyleValue copyrightStyle,
			bool copyrightHasLicense,

			RenderModeValue renderMode,
			bool suppressAutoStart,
			bool manageMediaAutomatically,
			bool searchPathsRelink,

			UpdateChannelValue updateChannel
			)
		{
			// Named arguments tie each parameter to its record field, so the many boolean flags
			// cannot be swapped by position. suppressAutoStart feeds the field spelled
			// SupressAutoStart.
			EventPublisher.Publish(
				new StartupPreferencesEvent(
					HouseOfWorship: houseOfWorship,
					CustomLogo: customLogo,
					CopyrightEnabled: copyrightEnabled,
					CopyRightStyleValue: copyrightStyle,
					CopyrightHasLicense: copyrightHasLicense,
					RenderModeValue: renderMode,
					SupressAutoStart: suppressAutoStart,
					ManageMediaAutomatically: manageMediaAutomatically,
					SearchPathsRelink: searchPathsRelink,
					UpdateChannelValue: updateChannel)
				);
		}
	}
}
