namespace ProPresenter.DO.Media
{
	/// <summary>
	/// What an HLS-stream URL resolved to when it was checked. A URL AVFoundation reports unreadable looks
	/// exactly like one it refuses outright to a viewport, so the distinction has to survive until the
	/// warning is built.
	/// </summary>
	public enum HlsStreamValidity
	{
		/// <summary>
		/// The stream answered for real.
		/// </summary>
		Accepted = 0,

		/// <summary>
		/// The check could not see the stream - AVFoundation reported it unreadable, or the check itself
		/// failed. The stream may still work, because AVFoundation answers for the current network route.
		/// </summary>
		Unreadable = 1
	}
}
