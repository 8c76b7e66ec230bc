using DO = ProPresenter.DO;

namespace ProPresenter.DO.Analytics.Events.Startup
{
	public enum CopyRightStyleValue
	{
		CopyrightStyleFirst,
		CopyrightStyleLast,
		CopyrightStyleFirstAndLast,
		CopyrightStyleAllSlides,
		Unknown
	}

	/// <summary>
	/// Unlike the other two value sets here, RenderModeValue has no Unknown member.
	/// </summary>
	public enum RenderModeValue
	{
		OpenGL,
		DirectX,
		Software,
		Standard,
	}

	public enum UpdateChannelValue
	{
		UpdateChannelRelease,
		UpdateChannelBeta,
		Unknown
	}

	public interface IStartupSettingsEventsPublisher
	{
		void StartupPreferences(bool houseOfWorship, bool customLogo, bool copyrightEnabled, CopyRightStyleValue copyrightStyle, bool copyrightHasLicense, RenderModeValue renderMode, bool suppressAutoStart, bool manageMediaAutomatically, UpdateChannelValue updateChannel);
	}
}
