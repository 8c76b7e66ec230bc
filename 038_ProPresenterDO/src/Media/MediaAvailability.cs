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
	}
}
