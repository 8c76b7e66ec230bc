namespace ProPresenter.DO.Playlists
{
	/// <summary>
	/// The possible states a <c>SmartPlaylistBin</c> can be in.
	/// </summary>
	public enum SmartPlaylistBinState
	{
		/// <summary>
		/// Items and Empty are loaded states; the last three explain why nothing could be listed.
		/// </summary>
		Items,
		Empty,
		NotLoaded,
		Loading,
		NotConfigured,
		FolderNotFound,
		PermissionDenied,
		Enabled,
	}
}
