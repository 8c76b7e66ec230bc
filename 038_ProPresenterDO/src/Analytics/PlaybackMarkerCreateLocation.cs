namespace ProPresenter.DO.Analytics
{
	/// <summary>
	/// Where a marker was created; IPlaybackMarkerAnalyticsEvents.Create takes this value.
	/// </summary>
	public enum PlaybackMarkerCreateLocation
    {
		Inspector,
		Sidebar
    }
}
