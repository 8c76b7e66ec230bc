namespace ProPresenter.DO.Media
{
	public enum MediaAvailability
	{
		/// <summary>
		/// Unset is 0, the default before any availability is known.
		/// </summary>
		Unset,
		Downloading,
		Missing,
		Ready,
		Unreadable,
		Unreachable,
		PermissionDenied,
		/// <summary>
		/// Core has the reference but has not reported where its asset stands yet.
		/// </summary>
		Pending,
		/// <summary>
		/// Cached in the cloud only: shown with the download indicator until fetched.
		/// </summary>
		DownloadAvailable,
		/// <summary>
		/// A remote (URL) representation the thumbnails mark as not local.
		/// </summary>
		AvailableRemote,
	}
}
