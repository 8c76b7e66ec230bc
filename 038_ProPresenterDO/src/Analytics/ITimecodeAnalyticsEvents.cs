namespace ProPresenter.DO.Analytics
{
	/// <summary>
	/// Analytics event publisher for Timecode
	/// </summary>
	public interface ITimecodeAnalyticsEvents
	{
		/// <summary>
		/// isStartup tells an activation at launch apart from one made later.
		/// </summary>
		void Activate(int playlistItemCount, int cueCount, bool isStartup);
		void Startup(bool isConfigured, bool isEnabled, bool isPlaylistSelected);
	}
}
